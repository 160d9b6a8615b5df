using Xunit;

namespace SmartConference.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartsOnLoginWithoutStoredUser()
        {
            using (TestApp app = new TestApp(loggedIn: false))
            {
                Assert.Contains("Button btnLogin \"Log in\"", app.Do("show"));
            }
        }
    }
}
