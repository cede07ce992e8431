/*
 * Runs one PlatformServer.Platform, shared by every test class in the "platform" collection, on
 * the port of the serviceAddress app setting. It also offers a login helper for those tests.
 */
using System;
using System.Configuration;
using Motor.Communal;
using Motor.Model;
using Xunit;

namespace Motor.Tests
{
    /// <summary>Starts the platform stand-in on the address App.config names, as the login window reads it.</summary>
    public class PlatformFixture : IDisposable
    {
        private readonly PlatformServer.Platform platform = new PlatformServer.Platform();

        public PlatformFixture()
        {
            CommonAttributes.selectAddress = ConfigurationManager.AppSettings["serviceAddress"];
            platform.Start(new Uri("http://" + CommonAttributes.selectAddress).Port);
        }

        public static UserLogin Login(string password = "123456")
        {
            // Logs in the account the tests use. A wrong password throws, as ServicesTests checks.
            return new Motor.Services.UserLogin().Login(new GpWsLoginDTO { loginType = 1, roleType = 3, account = "bidder01", password = password });
        }

        public void Dispose()
        {
            platform.Stop();
        }
    }

    [CollectionDefinition("platform")]
    public class PlatformCollection : ICollectionFixture<PlatformFixture>
    {
    }
}
