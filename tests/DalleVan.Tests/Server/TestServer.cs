using System;
using System.Collections.Generic;
using System.IO;
using DalleVan.Server;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;

namespace DalleVan.Tests.Server
{
    /// <summary>
    /// The server stand-in started in this process on a free loopback port with the tests' data file
    /// (Server/data.json), and a device pointed at it.
    /// </summary>
    public sealed class TestServer : IDisposable
    {
        readonly WebApplication _app;
        public readonly string BaseUri = "http://127.0.0.1:" + TestDevice.ClosedPort();
        public readonly ServerData Data;
        public readonly TestDevice Device;

        public TestServer()
        {
            _app = ServerProgram.Build(new[] { "--urls", BaseUri, "--data", Path.Combine(AppContext.BaseDirectory, "Server", "data.json"),
                "--Logging:LogLevel:Default=Warning" });
            _app.StartAsync().GetAwaiter().GetResult();
            Data = _app.Services.GetRequiredService<ServerData>();
            Device = new TestDevice { BaseUri = BaseUri, Online = true };
        }

        public void Dispose()
        {
            Device.Dispose();
            _app.DisposeAsync().AsTask().GetAwaiter().GetResult();
        }
    }

    /// <summary>
    /// Keeps each progress value as it is reported, on the reporting thread.
    /// </summary>
    public class ProgressRecorder : IProgress<double>
    {
        public readonly List<double> Values = new List<double>();
        public void Report(double value) { lock (Values) Values.Add(value); }
    }
}
