// The server's part: asks the module to let in USER with PASSWORD.
#:project ../src/AuthModule_HTTP
#:property PublishAot=false
using Solbetec.AuthModules;

var module = new AuthModule_HTTP();
// Needs two command-line arguments; with fewer, indexing args throws.
var code = module.auth(new() { ["user"] = [args[0]], ["password"] = [args[1]] }, out var logMessages);
// TrimEnd drops the trailing space left when logMessages is null.
Console.WriteLine($"{module.getName()} ({module.getDescription()}): {code.code} {logMessages?[0]}".TrimEnd());
