using System;
using NordeNex.Defines;
using Xunit;

namespace NordeNex.Tests
{
    /// <summary>
    /// Starts the stand-in server in-process once, on the port of the App.config addresses.
    /// </summary>
    public class StandIn
    {
        public StandIn()
        {
            StandInServer.Program.Start(new Uri(ProgramParameters.BASE_URL).Port);
        }
    }

    [CollectionDefinition("stand-in")]
    public class StandInCollection : ICollectionFixture<StandIn>
    {
    }
}
