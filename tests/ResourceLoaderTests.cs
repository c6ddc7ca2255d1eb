using Xunit;

namespace utxtFltBarWpf_TextWrap.Tests
{
    public class ResourceLoaderTests
    {
        // The IDs that the control's constructor asks for its three tooltips.
        [Theory]
        [InlineData("CDLABEL_TEXTBAR_TEXTSTRAIGHT", "Straight")]
        [InlineData("CDLABEL_TEXTBAR_TEXTCLOCKWISE", "Clockwise")]
        [InlineData("CDLABEL_TEXTBAR_TEXTCOUNTERCLOCKWISE", "Counterclockwise")]
        public void LoadString_ReturnsTooltipText(string id, string expected)
        {
            // The comparison is exact, so any change to a resource's wording, case or spacing
            // fails this test.
            Assert.Equal(expected, ResourceLoader.LoadString(id));
        }
    }
}
