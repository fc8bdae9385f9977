// STAND-IN for the DraraRia server, run as a process:
//   dotnet run --project stubs/Server -- [--port N]
// Listens on 127.0.0.1 only (port 0, the default, picks a free port), prints its address and key, runs until Ctrl+C.
using DraraRia.Stubs.Server;

var port = 0;
for (var i = 0; i < args.Length - 1; i++)
    if (args[i] == "--port") port = int.Parse(args[i + 1]);
await using var server = await StandInServer.StartAsync(port);
foreach (var line in server.Describe()) Console.WriteLine(line);
var stop = new TaskCompletionSource();
Console.CancelKeyPress += (_, e) => { e.Cancel = true; stop.TrySetResult(); };
await stop.Task;
