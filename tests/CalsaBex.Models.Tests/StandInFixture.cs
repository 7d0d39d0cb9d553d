using CalsaBex.Models;
using Microsoft.AspNetCore.Builder;
using ServiceStandIn;
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

// Register's state is static: no two tests run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CalsaBex.Models.Tests
{
    /// <summary>
    /// The stand-in service on a free 127.0.0.1 port, loaded with records.json, and the library registered against it.
    /// </summary>
    public sealed class StandInFixture : IAsyncLifetime
    {
        public const long AppId = 7;

        public const string AppKey = "test-key";

        private WebApplication app;

        public string Url { get; private set; }

        public async Task InitializeAsync()
        {
            app = StandIn.Build("http://127.0.0.1:0", AppId, AppKey, Path.Combine(AppContext.BaseDirectory, "records.json"));
            await app.StartAsync();
            Url = app.Urls.First();
        }

        public async Task DisposeAsync() => await app.DisposeAsync();

        public void Register() => Extensions.Register(AppId, AppKey, Url);
    }

    [CollectionDefinition("stand-in")]
    public class StandInCollection : ICollectionFixture<StandInFixture>
    {
    }
}
