/*
 * Builds a fixed-size feedback window in code. Submit appends one line, the current time, "---"
 * and the typed text, to Data\Feedback.txt under Form1's StrPath, then closes the window.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Talriro
{
    /// <summary>
    /// Feedback dialog: what is typed is added to Data\Feedback.txt beside the program.
    /// </summary>
    public class Form2 : Form
    {
        /// <summary>
        /// Read only when Submit is pressed, so the StrPath in effect at that moment decides the
        /// file.
        /// </summary>
        private readonly Form1 form1;
        private readonly TextBox textBox_Feedback = new TextBox();
        private readonly Button button_Send = new Button();

        public Form2(Form1 form)
        {
            form1 = form;
            Text = "意见反馈";
            ClientSize = new System.Drawing.Size(360, 220);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            textBox_Feedback.Multiline = true;
            textBox_Feedback.SetBounds(10, 10, 340, 160);
            button_Send.Text = "提交";
            button_Send.SetBounds(270, 180, 80, 28);
            button_Send.Click += button_Send_Click;
            Controls.Add(textBox_Feedback);
            Controls.Add(button_Send);
        }

        private void button_Send_Click(object sender, EventArgs e)
        {
            try
            {
                // Any write failure, such as a missing Data folder, is swallowed and the text is
                // dropped. The window closes either way, and a line break typed in the text splits
                // the entry.
                File.AppendAllText(form1.StrPath + "\\Data\\Feedback.txt", DateTime.Now.ToString() + "---" + textBox_Feedback.Text + "\n");
            }
            catch (Exception)
            {
            }
            Close();
        }
    }
}
