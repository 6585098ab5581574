using JaldeMex.SmartTemplate.Robot_SSeries.HelpFunctions;
using Xunit;

namespace JaldeMex.SmartTemplate.Robot_SSeries.Tests
{
    public class DataFolderTests
    {
        [Fact]
        public void PublicFolderIsFoundByTheCodesOwnLookup()
        {
            Assert.NotEqual(string.Empty, IdentifyMyPublicObjects.GetMyPublicFolderPath());
        }
    }
}
