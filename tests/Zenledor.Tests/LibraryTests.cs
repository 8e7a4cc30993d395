/*
 * Pins the numeric values of SubclassingTypes and ShellMessageType, and checks that each named
 * MtWindowStyles flag is its own single bit inside All, with None being zero.
 */
using LorveNor.UI.Input;
using Ralnorix.SpyWorks;
using Xunit;

namespace Zenledor.Tests
{
    public class LibraryTests
    {
        [Fact]
        public void SpyWorksValuesThatCallersStoreStayFixed()
        {
            Assert.Equal(new[] { 0, 1, 2 }, new[] { (int)SubclassingTypes.PreDefault, (int)SubclassingTypes.PostDefault, (int)SubclassingTypes.Asynchronous });
            // Enum.GetValues lists values in ascending order, so this fixes the set and its gap:
            // no member may take 9 or 10.
            Assert.Equal(new[] { 1, 2, 3, 4, 5, 6, 7, 8, 11, 12, 13 }, (int[])System.Enum.GetValues(typeof(ShellMessageType)));
        }

        [Fact]
        public void MtWindowStylesAreDistinctBitsCoveredByAll()
        {
            int seen = 0;
            foreach (MtWindowStyles style in new[] { MtWindowStyles.Visible, MtWindowStyles.NotVisible, MtWindowStyles.Normal, MtWindowStyles.Tool })
            {
                int bit = (int)style;
                // bit & (bit - 1) clears the lowest set bit, so it is zero only for a power of two
                // (4 & 3 is 0, 6 & 5 is 4); seen holds earlier styles' bits, so a shared bit
                // fails.
                Assert.True(bit != 0 && (bit & (bit - 1)) == 0 && (seen & bit) == 0);
                Assert.Equal(style, style & MtWindowStyles.All);
                seen |= bit;
            }
            Assert.Equal(0, (int)MtWindowStyles.None);
        }
    }
}
