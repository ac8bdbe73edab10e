/*
 * Checks that SetPortal breaks a word wider than its box across several lines, each no wider than
 * the 200-pixel width when measured with the font it was given.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Xunit;

namespace AlriVo
{
    public class TextPortalTests
    {
        [Fact]
        public void AWordLongerThanTwoLinesWrapsOverAsManyAsItNeeds()
        {
            using (Harness H = new Harness())
            {
                SpriteFont Font = H.Get<SpriteFont[]>("LoadText")[2];
                TextPortal Portal = new TextPortal();
                string Word = new string('W', 100);
                Portal.SetPortal("Hi " + Word, new Rectangle(0, 0, 200, 400), 0, Font, Color.White, 2);
                // The space after Hi is dropped and no characters are lost: the joined lines equal
                // Hi followed by the 100 W's.
                Assert.Equal("Hi" + Word, string.Concat(Portal.DisplayText));
                // More than three lines means the word itself ran past two lines.
                Assert.True(Portal.DisplayText.Count > 3);
                Assert.All(Portal.DisplayText, Line => Assert.True(Font.MeasureString(Line).X <= 200));
            }
        }
    }
}
