// Stand-in for the data-guard service (Elvenix.DataGuard.Anonymizer, gRPC-Web over HTTP/1.1) that
// FenvaLio's AnonymizationClient calls. Usage: dotnet DataGuard.dll <port>
// GET /asked answers how many values and ids it has been asked for, for tests.
using System.Net;
using DataGuard;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Server.Kestrel.Core;
using Microsoft.Extensions.DependencyInjection;

var builder = WebApplication.CreateBuilder();
builder.WebHost.ConfigureKestrel(k => k.Listen(IPAddress.Loopback, int.Parse(args[0]), o => o.Protocols = HttpProtocols.Http1));
builder.Services.AddGrpc();
builder.Services.AddSingleton<AnonymizerService>();
var app = builder.Build();
app.UseGrpcWeb(new GrpcWebOptions { DefaultEnabled = true });
app.MapGrpcService<AnonymizerService>();
app.MapGet("/asked", (AnonymizerService guard) => guard.Asked.ToString());
app.Run();
