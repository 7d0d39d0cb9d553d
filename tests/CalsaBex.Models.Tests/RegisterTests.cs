/*
 * Tests Extensions.Register and what calls return when registration or the answer is wrong. Bad
 * arguments must each throw their own exception and leave the earlier registration in force. A
 * call on a fresh copy of the library, loaded before any Register, must throw. A refused request
 * and an answer whose signature doesn't match its data must both come back as null rather than
 * throwing. Unlike the other test classes here, this one doesn't register in its constructor, so
 * each test sets up the registration it needs.
 */
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Runtime.Loader;
using System.Threading.Tasks;
using Xunit;

namespace CalsaBex.Models.Tests
{
    [Collection("stand-in")]
    public class RegisterTests
    {
        /// <summary>
        /// The fixture is kept instead of registering at construction, so each test chooses its own
        /// registration, including deliberately wrong ones.
        /// </summary>
        private readonly StandInFixture service;

        public RegisterTests(StandInFixture service) => this.service = service;

        [Fact]
        public async Task Each_bad_argument_is_refused_with_its_own_message_and_the_earlier_registration_stays()
        {
            service.Register();

            // A zero app id is refused as out of range, and the exception names the defaultAppID
            // parameter.
            Assert.Equal("defaultAppID", Assert.Throws<ArgumentOutOfRangeException>(() => Extensions.Register(0, "key", service.Url)).ParamName);
            Assert.StartsWith("'defaultAppKey' cannot be null or empty.", Assert.Throws<ArgumentException>(() => Extensions.Register(8, "", service.Url)).Message);
            // The domain check refuses whitespace (" "), while the key check's message speaks only
            // of null or empty.
            Assert.StartsWith("'defaultApiDomain' cannot be null or blank.", Assert.Throws<ArgumentException>(() => Extensions.Register(8, "key", " ")).Message);

            // The call still succeeds with the registration made at the start of this test, so
            // none of the three failed Register calls replaced it.
            Assert.Equal("Main", (await 1.GetBranch()).name);
        }

        [Fact]
        public async Task A_call_before_any_Register_throws()
        {
            // A fresh copy of the library, so that no earlier test's Register is in force.
            var context = new AssemblyLoadContext("unregistered", true);
            // The library is loaded again from its file into a collectible context, and the
            // Extensions type is fetched by name from that copy, whose static registration has
            // never been set.
            var extensions = context.LoadFromAssemblyPath(typeof(Extensions).Assembly.Location).GetType(typeof(Extensions).FullName);
            // Giving the int parameter type selects the ListBranches overload that takes an int.
            var listBranches = extensions.GetMethod(nameof(Extensions.ListBranches), new[] { typeof(int) });

            // Invoke returns the task untyped, so it is cast to Task for the awaited check.
            // xunit's ThrowsAsync<Exception> requires that exact type, not a subclass.
            var error = await Assert.ThrowsAsync<Exception>(() => (Task)listBranches.Invoke(null, new object[] { 1 }));
            Assert.Equal("Please call method 'Register' first to register.", error.Message);
            // Unloading is possible because the context was created as collectible.
            context.Unload();
        }

        [Fact]
        public async Task A_refused_call_comes_back_as_null()
        {
            // A wrong key makes the service refuse the call, and the call returns null rather than
            // throwing.
            Extensions.Register(StandInFixture.AppId, "wrong key", service.Url);
            Assert.Null(await 1.GetBranch());

            // A wrong app id with the right key is refused the same way. The test classes that
            // register in their constructors restore the correct credentials afterward.
            Extensions.Register(StandInFixture.AppId + 1, StandInFixture.AppKey, service.Url);
            Assert.Null(await 1.ListBranches());

            // PagedQuery's default credentials are no real ones: the request goes out unsigned and is refused.
            Assert.Null(await Extensions.PagedQuery<Branch, object>(null, "Name", false, null, null, "Main", "find", 1, apiDomain: service.Url));
        }

        [Fact]
        public async Task An_answer_whose_sign_does_not_verify_comes_back_as_null()
        {
            // A service that signs Branch "Main" but sends "Other".
            var fake = WebApplication.CreateSlimBuilder();
            // Port 0 lets the OS pick a free port; app.Urls gives the bound address once the app
            // has started.
            fake.WebHost.UseUrls("http://127.0.0.1:0");
            var app = fake.Build();
            app.MapPost("/Branch/1", () =>
            {
                var nonce = new string('A', 32);
                // The signature covers the app id, key, serialized Branch "Main", result 0,
                // message "None" and the nonce, joined by underscores.
                var sign = ApiBase.PMakeMd5Signature($"{StandInFixture.AppId}_{StandInFixture.AppKey}_{JsonConvert.SerializeObject(new Branch { id = 1, name = "Main" })}_0_None_{nonce}");
                // The data sent is Branch "Other", so recomputing the signature over what arrived
                // no longer matches the sign field.
                return Results.Content(JsonConvert.SerializeObject(new ApiResponse<Branch> { app_id = StandInFixture.AppId, result_msg = "None", data = new Branch { id = 1, name = "Other" }, nonce_str = nonce, sign = sign }), "application/json");
            });
            await app.StartAsync();

            Extensions.Register(StandInFixture.AppId, StandInFixture.AppKey, app.Urls.First());
            // Registering against the fake service's address makes the mismatched answer come back
            // as null.
            Assert.Null(await 1.GetBranch());
            // Disposing stops the fake service so its port and host don't outlive the test.
            await app.DisposeAsync();
        }
    }
}
