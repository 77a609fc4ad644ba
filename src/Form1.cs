/*
 * Turns a hex file offset, typed as "$" plus digits, into the byte-swapped pointer for the chosen
 * game system and shows it after a "$" in the pointer box. The radio buttons set the mode field
 * through modeChanged. Go calls CalculatePointer, which picks one Do method by that field; each Do
 * method reads tOffset, parses it and writes tPointer. An exception from parsing or substring work
 * is caught in CalculatePointer and shown as a message, and the pointer box keeps its old text.
 * The key handler keeps both boxes to hex digits after a leading "$".
 */
using System;
using System.Windows.Forms;

namespace PC
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Set only by modeChanged; CalculatePointer reads it to choose the conversion.
        /// </summary>
        private MODE mode;

        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Wired to the CheckedChanged of the radios, so it runs for the button losing the check as
        /// well as the one gaining it. It reads the current Checked states, so either call gives
        /// the same mode. The final branch stands for SNES HiROM. The 3-byte checkbox is shown only
        /// for GB/C, because DoGB is the only method that reads it.
        /// </summary>
        private void modeChanged(object sender, EventArgs e)
        {
            if(rGb.Checked)
            {
                mode = MODE.GB;
                chk3Byte.Visible = true;
            }
            else if (rGN.Checked)
            {
                mode = MODE.GBA;
                chk3Byte.Visible = false;
            }
            else if (rSL.Checked)
            {
                mode = MODE.SNESLo;
                chk3Byte.Visible = false;
            }
            else if (rN.Checked)
            {
                mode = MODE.NES;
                chk3Byte.Visible = false;
            }
            else
            {
                mode = MODE.SNESHi;
                chk3Byte.Visible = false;
            }
        }

        /// <summary>
        /// Swaps the two byte pairs of the first four hex digits: "5123" becomes "2351" and returns
        /// 0x2351. Fewer than four digits throws, and any digits after the fourth are ignored.
        /// </summary>
        public Int32 FlipInt16(string input)
        {
            string a, b;

            a = input.Substring(0, 2);
            b = input.Substring(2, 2);

            b += a;

            return Convert.ToInt32(b, 16);
        }

        /// <summary>
        /// Reverses the four byte pairs of the first eight hex digits: "08123456" gives 0x56341208.
        /// A result whose top digit is 8 or more is negative as an Int32, but formatting it with X8
        /// gives the same eight digits back.
        /// </summary>
        public Int32 FlipInt32(string input)
        {
            string a;

            a = input.Substring(6, 2);
            a += input.Substring(4, 2);
            a += input.Substring(2, 2);
            a += input.Substring(0, 2);

            return Convert.ToInt32(a, 16);
        }

        public void CalculatePointer()
        {
            try
            {
                switch (mode)
                {
                    case MODE.GB:
                        DoGB();
                        break;
                    case MODE.GBA:
                        DoGBA();
                        break;
                    case MODE.NES:
                        DoNES();
                        break;
                    case MODE.SNESLo:
                        DoSNESLo();
                        break;
                    case MODE.SNESHi:
                        DoSNESHi();
                        break;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return;
            }
        }

        public void DoGB()
        {
            int bank, offset;
            string sOffset = "";

            // Drops the leading "$"; an empty box throws here, and CalculatePointer reports it.
            sOffset = tOffset.Text.Substring(1, tOffset.Text.Length - 1);

            if (sOffset.Length < 6)
                throw new Exception("The offset needs 6 digits (including zeros)!");

            // The bank is the whole offset divided by the 0x4000-byte bank size, so $0A5123 gives
            // bank 0x29.
            bank = Convert.ToInt32(sOffset, 16);

            // Change bank into the bank number.
            bank /= 0x4000;

            offset = Convert.ToInt32(sOffset.Substring(2, 4), 16);
            // For six digits, these branches together give the low 16 bits modulo 0x4000, plus
            // 0x4000, which lands in 0x4000–0x7FFF. $0A5123 keeps 0x5123, and $0A1234 becomes
            // 0x5234.
            if (offset >= 0xC000)
            {
                offset -= 0x8000;
            }
            else if (offset >= 0x8000)
            {
                offset -= 0x4000;
            }
            else if (offset < 0x4000)
            {
                offset += 0x4000;
            }

            // The value is at least 0x4000, so X2 still yields four digits. 0x5123 flips to
            // 0x2351, so $0A5123 gives $292351 with the 3-byte box checked and $2351 without it.
            offset = FlipInt16(offset.ToString("X2"));

            if (chk3Byte.Checked)
            {
                tPointer.Text = "$" + bank.ToString("X2") + offset.ToString("X4");
            }
            else
            {
                tPointer.Text = "$" + offset.ToString("X4");
            }
        }

        public void DoGBA()
        {
            int offset;
            // The "08" prefix becomes the last byte after flipping: $123456 gives $56341208. The
            // length check therefore asks for six typed digits, and FlipInt32 ignores any digits
            // after the sixth.
            string sOffset = "08";

            sOffset += tOffset.Text.Substring(1, tOffset.Text.Length - 1);

            if (sOffset.Length < 8)
                throw new Exception("The offset needs 6 digits (including zeros)!");

            offset = FlipInt32(sOffset);

            tPointer.Text = "$" + offset.ToString("X8");
        }

        public void DoSNESLo()
        {
            int offset;
            string sOffset = "";

            sOffset = tOffset.Text.Substring(1, tOffset.Text.Length - 1);

            if (sOffset.Length < 6)
                throw new Exception("The offset needs 6 digits (including zeros)!");

            offset = Convert.ToInt32(sOffset, 16);
            offset -= 512; // Remove copier header size.
            // Keeps the last four of six hex digits, which are the low 16 bits for results from 0
            // to 0xFFFFFF. $012345 minus 0x200 is 0x12145, which leaves 0x2145.
            offset = Convert.ToInt32(offset.ToString("X6").Substring(2, 4), 16);

            // Lifts values below 0x8000 into the upper half: 0x2145 becomes 0xA145, which flips to
            // $45A1.
            if (offset < 0x8000)
                offset += 0x8000;

            offset = FlipInt16(offset.ToString("X4"));

            tPointer.Text = "$" + offset.ToString("X4");
        }

        public void DoSNESHi()
        {
            int offset;
            string sOffset = "";
            sOffset = tOffset.Text.Substring(1, tOffset.Text.Length - 1);

            if (sOffset.Length < 6)
                throw new Exception("The offset needs 6 digits (including zeros)!");

            offset = Convert.ToInt32(sOffset, 16);
            offset -= 512; // Remove copier header size.
            // $012345 minus 0x200, plus 0xC00000, is 0xC12145; it formats as 00C12145 and flips to
            // $4521C100.
            offset += 0xC00000;
            offset = FlipInt32(offset.ToString("X8"));


            tPointer.Text = "$" + offset.ToString("X8");
        }

        public void DoNES()
        {
            int offset;
            string sOffset = "";

            sOffset = tOffset.Text.Substring(1, tOffset.Text.Length - 1);

            if (sOffset.Length < 6)
                throw new Exception("The offset needs 6 digits (including zeros)!");

            offset = Convert.ToInt32(sOffset, 16);
            offset -= 0x10; // Remove iNES header size.

            // As in DoSNESLo, this keeps the low 16 bits, but with no 0x8000 adjustment. $012345
            // minus 0x10 is 0x12335, which leaves 0x2335 and flips to $3523.
            offset = Convert.ToInt32(offset.ToString("X6").Substring(2, 4), 16);

            offset = FlipInt16(offset.ToString("X4"));

            tPointer.Text = "$" + offset.ToString("X4");
        }

        private void bGo1_Click(object sender, EventArgs e)
        {
            CalculatePointer();
        }

        private void bCopy_Click(object sender, EventArgs e)
        {
            // Copies the pointer without its "$"; a box with nothing after the "$" has nothing to copy.
            if (tPointer.Text.Length > 1)
                Clipboard.SetText(tPointer.Text.Substring(1, tPointer.Text.Length - 1));
        }

        /// <summary>
        /// Shared by both boxes. Setting SuppressKeyPress also marks the key as handled, so any key
        /// not listed is blocked, including Delete, Home, keypad digits and letters past F.
        /// </summary>
        private void txt_keyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.A:
                case Keys.B:
                case Keys.C:
                case Keys.D:
                case Keys.E:
                case Keys.F:
                case Keys.D0:
                case Keys.D1:
                case Keys.D2:
                case Keys.D3:
                case Keys.D4:
                case Keys.D5:
                case Keys.D6:
                case Keys.D7:
                case Keys.D8:
                case Keys.D9:
                    TextBox tb = (TextBox)sender;
                    // A digit typed with the caret before the "$" is dropped, and the caret moves
                    // just past the "$". Otherwise one character is selected so the key overwrites
                    // it and the length stays the same; at the end of the text nothing is
                    // selected, so the digit is appended.
                    if (tb.SelectionStart < 1)
                    {
                        e.SuppressKeyPress = true;
                        tb.SelectionStart = 1;
                    }
                    else
                    {
                        tb.SelectionLength = 1;
                        e.SuppressKeyPress = false;
                    }
                    break;
                case Keys.Left:
                case Keys.Right:
                    e.SuppressKeyPress = false;
                    break;
                case Keys.Back:
                    TextBox txt = (TextBox)sender;
                    // Backspace at or before position 1 would erase the "$", which each Do method
                    // strips with Substring(1, ...), so it is blocked.
                    if (txt.SelectionStart <= 1)
                    {
                        e.SuppressKeyPress = true;
                        txt.SelectionStart = 1;
                    }
                    else
                    {
                        e.SuppressKeyPress = false;
                    }
                    break;
                default:
                    e.SuppressKeyPress = true;
                    break;
            }
        }
    }
}
