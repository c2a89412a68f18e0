/*
 * Builds a four-box IPv4 address editor as a WinForms user control, together with a static class
 * of keystroke and text filters. Each octet box sends its KeyPress, TextChanged, Enter and KeyDown
 * events to shared handlers. Keystrokes other than digits and backspace are swallowed, and
 * non-digits that arrive some other way are stripped. Entering a box selects its text. Typing a
 * dot, reaching the third digit, or arrowing past an edge moves focus between boxes. Callers read
 * the address with GetAddressValue and write it with SetIPAddressFromString or ClearText.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace VelbeNia {
    public class IPInputControl : UserControl {

        /// <summary>
        /// Holds the four octet boxes in address order, so index i is octet i. Only
        /// SetIPAddressFromString walks this array; the other members name the boxes directly.
        /// </summary>
        private TextBox[] IPText;
        public IPInputControl() {
            InitializeComponent();
            IPText = new TextBox[4];
            IPText[0] = IPTxtBox0;
            IPText[1] = IPTxtBox1;
            IPText[2] = IPTxtBox2;
            IPText[3] = IPTxtBox3;
           
        }
        /// <summary>
        /// Returns an empty string only when all four boxes are empty. If any one box holds text,
        /// all four are run through the trim helper and joined with dots, so a partly filled
        /// control still yields a four-part string.
        /// </summary>
        public string GetAddressValue() {
            string ip_add = "";
            if (IPTxtBox0.Text != "" || IPTxtBox1.Text != "" || IPTxtBox2.Text != "" || IPTxtBox3.Text != "") {
                ip_add = UtilString.TrimHeadZeroString(IPTxtBox0.Text) + "."
                    + UtilString.TrimHeadZeroString(IPTxtBox1.Text) + "."
                    + UtilString.TrimHeadZeroString(IPTxtBox2.Text) + "."
                    + UtilString.TrimHeadZeroString(IPTxtBox3.Text);
            }
            return ip_add;
        }
        public void SetIPAddressFromString(string ip) {
            string[] ip_split = ip.Split('.');
            if (ip_split.Length != 4) {
                for (int i = 0; i < IPText.Length; i++) {
                    IPText[i].Text = "";
                }
                return;
            }
            for (int i = 0; i < IPText.Length; i++) {
                IPText[i].Text = ip_split[i];
            }
        }
        /// <summary>
        /// All four boxes share this filter, which catches non-digits that never passed through
        /// KeyPress, such as text set from code.
        /// </summary>
        private void IPTxtBox0_TextChanged(object sender, EventArgs e) {
            LimitedInputText.TextChange_Numeric((TextBox)sender, e);
        }

        private void IPTxtBox1_TextChanged(object sender, EventArgs e) {
            LimitedInputText.TextChange_Numeric((TextBox)sender, e);
        }

        private void IPTxtBox2_TextChanged(object sender, EventArgs e) {
            LimitedInputText.TextChange_Numeric((TextBox)sender, e);
        }

        private void IPTxtBox3_TextChanged(object sender, EventArgs e) {
            LimitedInputText.TextChange_Numeric((TextBox)sender, e);
        }
        public void ClearText() {
            this.IPTxtBox0.Text = "";
            this.IPTxtBox1.Text = "";
            this.IPTxtBox2.Text = "";
            this.IPTxtBox3.Text = "";
        }
        /// <summary>
        /// Runs before the typed character reaches the box. A dot, or a box already holding two
        /// characters outside the selection, advances focus. For example, with "19" and nothing
        /// selected, typing 2 gives 2 - 0 == 2 and focus moves; with "192" fully selected it gives
        /// 3 - 3 = 0, so focus stays.
        /// </summary>
        private void KeyPress_NumericOnlyInput(object sender, KeyPressEventArgs e) {
            TextBox tb = (TextBox)sender;
            if (e.KeyChar == '.' || tb.Text.Length - tb.SelectionLength == 2) {
                // Without this exclusion, pressing backspace in a box holding two characters would
                // move focus instead of deleting.
                if (e.KeyChar != 8) {
                    SelectNextControl(ActiveControl, true, true, false, false);  // SelectNextを使ってフォーカスを下のオブジェクトに移動.
                }

            }
            // Codes 48 to 57 are '0' to '9' and 8 is backspace. Everything else, including a dot
            // that just moved focus, is marked handled so it never enters the box.
            if ((e.KeyChar < 48 || 57 < e.KeyChar)) {
                if (e.KeyChar != 8) {
                    e.Handled = true;
                }
            }
        }

        private void IPTxtBox0_KeyPress(object sender, KeyPressEventArgs e) {
            KeyPress_NumericOnlyInput(sender, e);
        }

        private void IPTxtBox1_KeyPress(object sender, KeyPressEventArgs e) {
            KeyPress_NumericOnlyInput(sender, e);
        }

        private void IPTxtBox2_KeyPress(object sender, KeyPressEventArgs e) {
            KeyPress_NumericOnlyInput(sender, e);
        }

        private void IPTxtBox3_KeyPress(object sender, KeyPressEventArgs e) {
            KeyPress_NumericOnlyInput(sender, e);
        }

        /// <summary>
        /// Selecting everything on entry lets the next digit replace the whole octet instead of
        /// being refused by MaxLength 3.
        /// </summary>
        private void Enter_TextSelectAll(TextBox sender) {
            sender.SelectAll();
        }

        private void IPTxtBox0_Enter(object sender, EventArgs e) {
            Enter_TextSelectAll(IPTxtBox0);
        }

        private void IPTxtBox1_Enter(object sender, EventArgs e) {
            Enter_TextSelectAll(IPTxtBox1);
        }

        private void IPTxtBox2_Enter(object sender, EventArgs e) {
            Enter_TextSelectAll(IPTxtBox2);
        }

        private void IPTxtBox3_Enter(object sender, EventArgs e) {
            Enter_TextSelectAll(IPTxtBox3);
        }

        private void IPTxtBox0_KeyDown(object sender, KeyEventArgs e) {
            focusMove(sender, e);
        }

        private void IPTxtBox1_KeyDown(object sender, KeyEventArgs e) {
            focusMove(sender, e);
        }

        private void IPTxtBox2_KeyDown(object sender, KeyEventArgs e) {
            focusMove(sender, e);
        }

        private void IPTxtBox3_KeyDown(object sender, KeyEventArgs e) {
            focusMove(sender, e);
        }
        /// <summary>
        /// Lets the Left and Right arrows cross box edges. Left moves back only when the caret is
        /// at position 0 or the box is empty; Right moves forward only when the caret is past the
        /// last character or the box is empty. Otherwise the arrow just moves the caret.
        /// </summary>
        private void focusMove(object sender, KeyEventArgs e) {
            TextBox tb = (TextBox)sender;
            switch (e.KeyCode) {
                case Keys.Left:
                    if (tb.Text.Length == 0 || tb.SelectionStart == 0) {
                        SelectNextControl(ActiveControl, false, true, false, false);  // SelectNextを使ってフォーカスを前のオブジェクトに移動.
                    }
                    break;
                case Keys.Right:
                    if (tb.Text.Length == 0 || tb.SelectionStart == tb.Text.Length) {
                        SelectNextControl(ActiveControl, true, true, false, false);
                    }
                    break;
            }
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label0;
        private System.Windows.Forms.TextBox IPTxtBox3;
        private System.Windows.Forms.TextBox IPTxtBox2;
        private System.Windows.Forms.TextBox IPTxtBox1;
        private System.Windows.Forms.TextBox IPTxtBox0;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places three dot labels between four 73-pixel boxes. Each box allows 3 characters, has
        /// its IME disabled, and has TabIndex 1 to 4 from left to right, which is the order that
        /// SelectNextControl follows.
        /// </summary>
        private void InitializeComponent() {
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label0 = new System.Windows.Forms.Label();
            this.IPTxtBox3 = new System.Windows.Forms.TextBox();
            this.IPTxtBox2 = new System.Windows.Forms.TextBox();
            this.IPTxtBox1 = new System.Windows.Forms.TextBox();
            this.IPTxtBox0 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(249, 4);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(15, 23);
            this.label2.TabIndex = 99;
            this.label2.Text = ".";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(161, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(15, 23);
            this.label1.TabIndex = 99;
            this.label1.Text = ".";
            // 
            // label0
            // 
            this.label0.AutoSize = true;
            this.label0.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label0.Location = new System.Drawing.Point(73, 4);
            this.label0.Name = "label0";
            this.label0.Size = new System.Drawing.Size(15, 23);
            this.label0.TabIndex = 99;
            this.label0.Text = ".";
            // 
            // IPTxtBox3
            // 
            this.IPTxtBox3.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.IPTxtBox3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.IPTxtBox3.Location = new System.Drawing.Point(264, 0);
            this.IPTxtBox3.MaxLength = 3;
            this.IPTxtBox3.Name = "IPTxtBox3";
            this.IPTxtBox3.Size = new System.Drawing.Size(73, 25);
            this.IPTxtBox3.TabIndex = 4;
            this.IPTxtBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.IPTxtBox3.TextChanged += new System.EventHandler(this.IPTxtBox3_TextChanged);
            this.IPTxtBox3.Enter += new System.EventHandler(this.IPTxtBox3_Enter);
            this.IPTxtBox3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.IPTxtBox3_KeyDown);
            this.IPTxtBox3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.IPTxtBox3_KeyPress);
            // 
            // IPTxtBox2
            // 
            this.IPTxtBox2.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.IPTxtBox2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.IPTxtBox2.Location = new System.Drawing.Point(176, 0);
            this.IPTxtBox2.MaxLength = 3;
            this.IPTxtBox2.Name = "IPTxtBox2";
            this.IPTxtBox2.Size = new System.Drawing.Size(73, 25);
            this.IPTxtBox2.TabIndex = 3;
            this.IPTxtBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.IPTxtBox2.TextChanged += new System.EventHandler(this.IPTxtBox2_TextChanged);
            this.IPTxtBox2.Enter += new System.EventHandler(this.IPTxtBox2_Enter);
            this.IPTxtBox2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.IPTxtBox2_KeyDown);
            this.IPTxtBox2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.IPTxtBox2_KeyPress);
            // 
            // IPTxtBox1
            // 
            this.IPTxtBox1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.IPTxtBox1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.IPTxtBox1.Location = new System.Drawing.Point(88, 0);
            this.IPTxtBox1.MaxLength = 3;
            this.IPTxtBox1.Name = "IPTxtBox1";
            this.IPTxtBox1.Size = new System.Drawing.Size(73, 25);
            this.IPTxtBox1.TabIndex = 2;
            this.IPTxtBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.IPTxtBox1.TextChanged += new System.EventHandler(this.IPTxtBox1_TextChanged);
            this.IPTxtBox1.Enter += new System.EventHandler(this.IPTxtBox1_Enter);
            this.IPTxtBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.IPTxtBox1_KeyDown);
            this.IPTxtBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.IPTxtBox1_KeyPress);
            // 
            // IPTxtBox0
            // 
            this.IPTxtBox0.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.IPTxtBox0.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.IPTxtBox0.Location = new System.Drawing.Point(0, 0);
            this.IPTxtBox0.MaxLength = 3;
            this.IPTxtBox0.Name = "IPTxtBox0";
            this.IPTxtBox0.Size = new System.Drawing.Size(73, 25);
            this.IPTxtBox0.TabIndex = 1;
            this.IPTxtBox0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.IPTxtBox0.TextChanged += new System.EventHandler(this.IPTxtBox0_TextChanged);
            this.IPTxtBox0.Enter += new System.EventHandler(this.IPTxtBox0_Enter);
            this.IPTxtBox0.KeyDown += new System.Windows.Forms.KeyEventHandler(this.IPTxtBox0_KeyDown);
            this.IPTxtBox0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.IPTxtBox0_KeyPress);
            // 
            // IPInputControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.IPTxtBox3);
            this.Controls.Add(this.IPTxtBox2);
            this.Controls.Add(this.IPTxtBox1);
            this.Controls.Add(this.IPTxtBox0);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label0);
            this.Name = "IPInputControl";
            this.Size = new System.Drawing.Size(341, 25);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
    /// <summary>
    /// Static bodies for TextBox event handlers. KeyPress filters reject a keystroke by setting
    /// Handled, and TextChanged filters rewrite Text without the disallowed characters. The symbol
    /// variants build their regex class from an escaped, caller-supplied symbol string.
    /// </summary>
    public static class LimitedInputText {
        //ペーストorカット処理（入力処理と文字数制限で使用）
        public static void KeyDown_LimitedInputText(TextBox sender, KeyEventArgs e, int maxSize) {
            // Handles Ctrl+C, Ctrl+V and Ctrl+X itself so that a paste can be cut to maxSize.
            // These keys without Ctrl, and all other keys, fall through untouched.
            switch (e.KeyCode) {
                case Keys.C:
                    if ((e.Modifiers & Keys.Control) == Keys.Control) {
                        Clipboard.SetDataObject(sender.SelectedText, true);
                    }
                    break;
                case Keys.V:
                    if ((e.Modifiers & Keys.Control) == Keys.Control) {
                        if (Clipboard.ContainsText()) {
                            string tmpStr = "";
                            int tmpCursorSelectionStart = sender.SelectionStart;
                            if (sender.Text.Equals("")) {
                                tmpStr = Clipboard.GetText();
                                tmpCursorSelectionStart = Clipboard.GetText().Length;
                            } else {
                                // Clipboard text is inserted at the caret and any selected text is
                                // kept. For example, text "abc" with the caret at 1 and clipboard
                                // "XY" gives "aXYbc" with the caret at 3.
                                tmpStr = sender.Text.Substring(0, tmpCursorSelectionStart) + Clipboard.GetText() + sender.Text.Substring(tmpCursorSelectionStart);
                                tmpCursorSelectionStart = sender.SelectionStart + Clipboard.GetText().Length;
                            }
                            // Continuing that example with maxSize 4, "aXYbc" is cut to "aXYb" and
                            // the caret moves from 3 to 4.
                            if (tmpStr.Length > maxSize) {
                                tmpStr = tmpStr.Substring(0, maxSize);
                                tmpCursorSelectionStart = maxSize;
                            }
                            sender.Text = tmpStr;
                            sender.Select(tmpCursorSelectionStart, 0);
                        }
                    }
                    break;
                case Keys.X:
                    if ((e.Modifiers & Keys.Control) == Keys.Control) {
                        Clipboard.SetDataObject(sender.SelectedText, true);
                        sender.SelectedText = "";
                    }
                    break;
                case Keys.W:
                    //Windowsアプリケーションでの終了機能は無効にしていますので処理しない
                    break;
            }
        }

        //入力制御（入力可否）

        public static void KeyPress_None(object sender, KeyPressEventArgs e) {
            // Character code 8 is backspace, so the box can only be deleted from.
            if (e.KeyChar != 8) {
                e.Handled = true;
            }
        }
        public static void KeyPress_Numeric(object sender, KeyPressEventArgs e) {
            string pattern = @"[0-9]";
            System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(pattern);
            if (regex.IsMatch(e.KeyChar.ToString()) != true && e.KeyChar != 8) {
                e.Handled = true;
            }
        }

        public static void KeyPress_NumericAlphaLimitedSymbol(object sender, KeyPressEventArgs e, string permitSymbol, string escapeSymbols) {
            //特殊文字・記号に該当する文字に、下記のエスケープ文字を挿入する。
            //  対象文字：. * [ ] ( ) ^ $ | ? + \n
            string symbols = SymbolRegexEscape(permitSymbol, escapeSymbols);
            string pattern = @"[0-9a-zA-Z" + symbols + "]";
            System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(pattern);
            if (regex.IsMatch(e.KeyChar.ToString()) != true && e.KeyChar != 8) {
                e.Handled = true;
            }
        }
        //入力制御（入力データ）取得保証
        public static void TextChange_Numeric(TextBox sender, EventArgs e) {
            // Removes every non-digit, so "1a2.3" becomes "123". Reassigning Text raises
            // TextChanged again, and that nested pass finds nothing left to strip.
            string pattern = @"[^0-9]";
            sender.Text = System.Text.RegularExpressions.Regex.Replace(sender.Text, pattern, "");
        }
        public static void TextChange_NumericLimitedSymbol(TextBox sender, EventArgs e, string permitSymbol, string escapeSymbols) {
            string symbols = SymbolRegexEscape(permitSymbol, escapeSymbols);
            string pattern = @"[^0-9" + symbols + "]";
            sender.Text = System.Text.RegularExpressions.Regex.Replace(sender.Text, pattern, "");
        }

        public static void TextChange_NumericAlphaLimitedSymbol(TextBox sender, EventArgs e, string permitSymbol, string escapeSymbols) {
            string symbols = SymbolRegexEscape(permitSymbol, escapeSymbols);
            string pattern = @"[^0-9a-zA-Z" + symbols + "]";
            sender.Text = System.Text.RegularExpressions.Regex.Replace(sender.Text, pattern, "");
        }
        /// <summary>
        /// Puts a backslash before every occurrence in symbol of each character in escapeSymbols,
        /// then collapses any doubled backslash to one. For example, symbol "-." with escapeSymbols
        /// "." gives "-\.". Callers place the result inside a regex character class.
        /// </summary>
        public static string SymbolRegexEscape(string symbol, string escapeSymbols) {
            //特殊文字・記号に該当する文字に、下記のエスケープ文字を挿入する。
            //  対象文字：. * [ ] ( ) ^ $ | ? + \n
            string escapeResult = symbol;
            for (int i = 0; i < escapeSymbols.Length; i++) {
                string two = escapeSymbols[i].ToString();
                string escapeTwo = @"\" + two;
                escapeResult = escapeResult.Replace(two, escapeTwo);
            }
            escapeResult = escapeResult.Replace(@"\\", @"\");
            return escapeResult;

        }
    }
}
