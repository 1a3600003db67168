/*
 * xUnit tests against a server reachable at localhost on port 4900. They check that connections
 * opened with different mainlines each report their own value as both branch and mainline, and
 * that an empty username fails with the native message.
 */
using Xunit;

namespace Alrelia.SurroundSCM.API.Tests
{
    public class SSCMAPITests
    {
        [Fact]
        public void ConnectGivesEachConnectionItsOwnBranchAndMainline()
        {
            SSCMContext plain;
            // Assert.Same passes only when Connect returns the shared Success instance; this
            // context is not inspected further.
            Assert.Same(SSCMResult.Success, SSCMAPI.Connect("localhost", 4900, "admin", "secret", out plain));

            SSCMContext first, second;
            Assert.Same(SSCMResult.Success, SSCMAPI.Connect("localhost", 4900, "Main", "admin", "secret", out first));
            Assert.Same(SSCMResult.Success, SSCMAPI.Connect("localhost", 4900, "Other", "admin", "secret", out second));
            Assert.Equal("Main", first.GetBranch());
            Assert.Equal("Main", first.GetMainline());
            Assert.Equal("Other", second.GetBranch());
            Assert.Equal("Other", second.GetMainline());
        }

        [Fact]
        public void FailedConnectGivesTheNativeMessage()
        {
            SSCMContext context;
            SSCMResult result = SSCMAPI.Connect("localhost", 4900, "", "secret", out context);

            Assert.NotSame(SSCMResult.Success, result);
            Assert.Equal("No username was given.", SSCMAPI.GetLastError(result));
        }
    }
}
