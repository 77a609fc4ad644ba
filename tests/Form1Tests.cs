/*
 * Drives Form1 through its named controls and its public calculate methods, checking the window's
 * start state, each system's pointer output, the offset-length error, copying and keyboard
 * filtering. Each test makes its own form in a using block, so no state carries between tests.
 * Calculate follows the same order as the Go! path: pick a radio button, set tOffset, call
 * CalculatePointer, then read tPointer. Press raises the offset box's KeyDown to see which keys
 * the form lets through.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using PC;
using Xunit;

namespace PC.Tests
{
    public class Form1Tests
    {
        private static T Find<T>(Form1 form, string name) where T : Control
        {
            // Searches nested controls too and takes the first match, so a misspelled name fails
            // here with an IndexOutOfRangeException.
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Checks the system's radio button, types the offset and calculates, as Go! does.
        /// </summary>
        private static string Calculate(Form1 form, string system, string offset)
        {
            Find<RadioButton>(form, system).Checked = true;
            Find<TextBox>(form, "tOffset").Text = offset;
            form.CalculatePointer();
            return Find<TextBox>(form, "tPointer").Text;
        }

        [Fact]
        public void StartsWithGbCheckedAndThreeByteTicked()
        {
            using (var form = new Form1())
            {
                Assert.Equal("Pointer Calculator", form.Text);
                Assert.True(Find<RadioButton>(form, "rGb").Checked);
                Assert.True(Find<CheckBox>(form, "chk3Byte").Checked);
                // No radio button has changed yet, so this runs in the mode the form starts with.
                Find<TextBox>(form, "tOffset").Text = "$0A5678";
                form.CalculatePointer();
                // Expected value: bank $29 ($0A5678 / $4000), then $5678 written low byte first.
                Assert.Equal("$297856", Find<TextBox>(form, "tPointer").Text);
            }
        }

        [Fact]
        public void ThreeByteShowsOnlyForGb()
        {
            using (var form = new Form1())
            {
                // Visible reads false for controls on a form that is not shown, so the checks
                // below need Show first.
                form.Show();
                var threeByte = Find<CheckBox>(form, "chk3Byte");
                Find<RadioButton>(form, "rGN").Checked = true;
                Assert.False(threeByte.Visible);
                Find<RadioButton>(form, "rGb").Checked = true;
                Assert.True(threeByte.Visible);
            }
        }

        /// <summary>
        /// In every row the bank byte is offset / $4000 and the address is offset mod $4000 plus
        /// $4000, low byte first. For example, $0AD678 gives bank $2B and $5678, so $2B7856. With
        /// three-byte unticked, only $7856 is left.
        /// </summary>
        [Theory]
        [InlineData("$0A5678", true, "$297856")]
        [InlineData("$0A5678", false, "$7856")]
        [InlineData("$0A9678", true, "$2A7856")]
        [InlineData("$0AD678", true, "$2B7856")]
        [InlineData("$0A1678", true, "$287856")]
        public void GbGivesBankAndInBankAddress(string offset, bool threeByte, string pointer)
        {
            using (var form = new Form1())
            {
                Find<CheckBox>(form, "chk3Byte").Checked = threeByte;
                Assert.Equal(pointer, Calculate(form, "rGb", offset));
            }
        }

        [Theory]
        [InlineData("rGN", "$123456", "$56341208")]
        [InlineData("rGN", "$123400", "$00341208")]
        [InlineData("rSL", "$010200", "$0080")]
        [InlineData("rSL", "$00A345", "$45A1")]
        [InlineData("rSH", "$123456", "$5632D200")]
        [InlineData("rN", "$001234", "$2412")]
        public void SystemGivesPointer(string system, string offset, string pointer)
        {
            using (var form = new Form1())
            {
                Assert.Equal(pointer, Calculate(form, system, offset));
            }
        }

        [Fact]
        public void ShortOffsetThrowsAndKeepsPointer()
        {
            using (var form = new Form1())
            {
                Find<TextBox>(form, "tOffset").Text = "$0123";
                // Assert.Throws needs the exact type Exception, not a subclass, so each method
                // must throw a plain Exception.
                foreach (Action calculate in new Action[] { form.DoGB, form.DoGBA, form.DoSNESLo, form.DoSNESHi, form.DoNES })
                {
                    var e = Assert.Throws<Exception>(calculate);
                    Assert.Equal("The offset needs 6 digits (including zeros)!", e.Message);
                }
                // The failed calls leave tPointer at the "$0" it starts with.
                Assert.Equal("$0", Find<TextBox>(form, "tPointer").Text);
            }
        }

        [Fact]
        public void CopyLeavesOutDollar()
        {
            using (var form = new Form1())
            {
                form.Show();
                Calculate(form, "rGb", "$0A5678");
                Find<Button>(form, "bCopy").PerformClick();
                // The clipboard gets the pointer digits without the leading $.
                Assert.Equal("297856", Clipboard.GetText());
            }
        }

        /// <summary>
        /// Raises the box's KeyDown, as a key press does, and tells whether the key reaches the box.
        /// </summary>
        private static bool Press(TextBox box, Keys key)
        {
            var e = new KeyEventArgs(key);
            // OnKeyDown is protected, so it is invoked through reflection, which runs the form's
            // KeyDown handlers on the same event args.
            typeof(TextBox).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { e });
            return !e.SuppressKeyPress;
        }

        [Fact]
        public void OnlyHexDigitsArrowsAndBackspaceReachBoxesAfterDollar()
        {
            using (var form = new Form1())
            {
                var box = Find<TextBox>(form, "tOffset");
                box.Text = "$0123";

                box.SelectionStart = 0;
                // With the caret before the $, a digit is blocked and the caret moves past the $.
                Assert.False(Press(box, Keys.D5));
                Assert.Equal(1, box.SelectionStart);
                // Backspace at position 1 would erase the $, so it is blocked.
                Assert.False(Press(box, Keys.Back));

                box.SelectionStart = 2;
                Assert.True(Press(box, Keys.A));
                // A key that passes leaves one character selected, so the typed digit replaces the
                // next one rather than lengthening the offset.
                Assert.Equal(1, box.SelectionLength);
                Assert.True(Press(box, Keys.Back));
                Assert.True(Press(box, Keys.Left));
                Assert.False(Press(box, Keys.G));
                // Non-hex letters and Delete never reach the box.
                Assert.False(Press(box, Keys.Delete));
            }
        }
    }
}
