using Xunit;
using ZenviNo;

namespace Tests
{
    public class SmokeTest
    {
        [Fact]
        public void LanguageNamesShareValues()
        {
            Assert.Equal(Language.En, Language.English);
        }
    }
}
