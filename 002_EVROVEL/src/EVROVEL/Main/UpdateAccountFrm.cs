using System;
using System.Drawing;
using System.Windows.Forms;
using CCWin.SkinClass;
using CCWin.SkinControl;
using EVROVEL.Application;
using EVROVEL.Main.LoginForm;

namespace EVROVEL.Main
{
    /// <summary>
    /// A dialog changing a detail of the platform account: rows of labelled text boxes over the confirm button.
    /// Each dialog deriving from it adds its rows and handles the confirm button.
    /// </summary>
    public class UpdateAccountFrm : DialogFrm
    {
        /// <summary>
        /// Height of a row.
        /// </summary>
        private const int RowHeight = 40;

        private int rows;

        protected readonly SkinButton confirmBtn = Button("confirmBtn", "确认", new Point(161, 35), new Size(91, 30));

        protected UpdateAccountFrm(string title) : base(title)
        {
            this.confirmBtn.TabIndex = 100;
            this.BodyPanel.Controls.Add(this.confirmBtn);
        }

        /// <summary>
        /// Adds a row below the others: the label and a text box named name (at most maxLength characters,
        /// shown as '*' for a password); the confirm button and the window grow down by the row.
        /// </summary>
        protected TextBox AddField(string name, string label, int maxLength = 32767, bool password = false)
        {
            int top = 24 + rows * RowHeight;
            TextBox box = new TextBox
            {
                Name = name,
                Location = new Point(110, top),
                Size = new Size(250, 23),
                MaxLength = maxLength,
                PasswordChar = password ? '*' : '\0',
                TabIndex = rows * 2 + 1
            };
            this.BodyPanel.Controls.Add(new Label
            {
                Name = name.Replace("Txt", "Lbl"),
                Text = label,
                TextAlign = ContentAlignment.MiddleRight,
                Location = new Point(10, top),
                Size = new Size(90, 23),
                TabIndex = rows * 2
            });
            this.BodyPanel.Controls.Add(box);
            rows++;
            this.confirmBtn.Top += RowHeight;
            this.ClientSize = new Size(this.ClientSize.Width, this.ClientSize.Height + RowHeight);
            return box;
        }

        /// <summary>
        /// Puts the button sending a verification code (sendBtn) at the end of the box's row, which it narrows.
        /// </summary>
        protected void AddSendButton(TextBox box, EventHandler click)
        {
            box.Width = 150;
            SkinButton sendBtn = Button("sendBtn", "获取验证码", new Point(270, box.Top - 2), new Size(90, 27));
            sendBtn.TabIndex = box.TabIndex + 1;
            sendBtn.Click += click;
            this.BodyPanel.Controls.Add(sendBtn);
        }

        /// <summary>
        /// A button in the dialogs' coral style.
        /// </summary>
        private static SkinButton Button(string name, string text, Point location, Size size)
        {
            return new SkinButton
            {
                Name = name,
                Text = text,
                BackColor = Color.Transparent,
                BaseColor = Color.LightCoral,
                BorderColor = Color.LightCoral,
                ControlState = ControlState.Normal,
                RoundStyle = RoundStyle.All,
                Location = location,
                Size = size
            };
        }

        /// <summary>
        /// Asks the platform to send a verification code for the purpose (ywdm) to the phone; tells the user
        /// when it could not.
        /// </summary>
        protected static void SendCode(string phone, string ywdm)
        {
            var ret = LoginInterfaceHelper.sendVerfiCode(phone, ywdm);
            if (ret == null || !ret.rettypesuccess)
            {
                MessageBox.Show(ret?.Message ?? "验证码发送失败", "失败");
            }
        }

        /// <summary>
        /// Closes with OK when the platform has made the change; otherwise tells the user why (else failure).
        /// </summary>
        protected void Finish(ReturnType<string> ret, string failure)
        {
            if (ret != null && ret.rettypesuccess)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                MessageBox.Show(ret?.Message ?? failure, "失败");
            }
        }
    }
}
