/*
 * Asks how the main window should close. Each button stores its choice in Form1.CloseExit as a
 * string and then closes this window, so the choice can be read once the window has closed.
 */
using System;
using System.Windows.Forms;

namespace Talriro
{
    /// <summary>
    /// Exit dialog: sets Form1's CloseExit, by which Form1 then hides to the tray ("0") or ends
    /// ("1").
    /// </summary>
    public class Form3 : Form
    {
        private readonly Form1 form1;
        private readonly Button button_Minimize = new Button();
        private readonly Button button_Exit = new Button();

        public Form3(Form1 form)
        {
            form1 = form;
            Text = "退出";
            ClientSize = new System.Drawing.Size(300, 70);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            // With no control box the title bar has no close button, so the choice goes through
            // the two buttons. Closing any other way leaves CloseExit unchanged.
            ControlBox = false;
            button_Minimize.Text = "最小化到托盘";
            button_Minimize.SetBounds(20, 20, 120, 30);
            button_Minimize.Click += button_Minimize_Click;
            button_Exit.Text = "退出程序";
            button_Exit.SetBounds(160, 20, 120, 30);
            button_Exit.Click += button_Exit_Click;
            Controls.Add(button_Minimize);
            Controls.Add(button_Exit);
        }

        private void button_Minimize_Click(object sender, EventArgs e)
        {
            form1.CloseExit = "0";
            Close();
        }

        private void button_Exit_Click(object sender, EventArgs e)
        {
            form1.CloseExit = "1";
            Close();
        }
    }
}
