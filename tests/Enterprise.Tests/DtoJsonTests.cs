using DomainExternalResourcePoolNS.DTO;
using Xunit;

namespace Enterprise.Tests
{
    public class DtoJsonTests
    {
        [Fact]
        public void Smoke()
        {
            var c = new Color { id = 3, value = 5 };
            Assert.Contains("\"_type\":\"Color\"", c.ToString());
        }
    }
}
