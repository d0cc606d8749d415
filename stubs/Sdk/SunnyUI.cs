// Stand-in for SunnyUI (Sunny.UI): thin subclasses of the WinForms controls; designer-only properties are plain properties.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI
{
    public class BaseConfig<T> where T : BaseConfig<T>, new()
    {
        public static T Current { get; set; } = new T();
    }

    public class UIButton : Button { }

    public class UISymbolButton : Button { }

    public class UILabel : Label { }

    public class UICheckBox : CheckBox
    {
        public ContentAlignment TextAlignment { get => TextAlign; set => TextAlign = value; }
    }

    public class UITextBox : TextBox
    {
        public double Maximum { get; set; }
        public int MinLength { get; set; }
        public bool ShowText { get; set; }
        public ContentAlignment TextAlignment { get; set; }
        public string Watermark { get; set; }
        public bool Wrap { get; set; }
    }

    public class UIComboBox : ComboBox
    {
        public int SymbolSize { get; set; }
        public ContentAlignment TextAlignment { get; set; }
        public string Watermark { get; set; }
    }

    /// <summary>
    /// A tree of checkable nodes.
    /// </summary>
    public class UIComboTreeView : TreeView
    {
        public UIComboTreeView()
        {
            CheckBoxes = true;
        }

        public int SymbolSize { get; set; }
    }

    public class UITabControl : TabControl { }

    /// <summary>
    /// A dialog with OK and Cancel buttons at its foot; the derived form wires their clicks.
    /// </summary>
    public class UIEditForm : Form
    {
        protected UIButton btnOK = new UIButton { Text = "OK", DialogResult = DialogResult.OK };
        protected UIButton btnCancel = new UIButton { Text = "Cancel", DialogResult = DialogResult.Cancel };

        public UIEditForm()
        {
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.Add(btnCancel);
            buttons.Controls.Add(btnOK);
            Controls.Add(buttons);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            StartPosition = FormStartPosition.CenterParent;
        }
    }

    /// <summary>
    /// A small modal window showing a text; it closes itself after the given seconds.
    /// </summary>
    public class UIMessageWaiting : Form
    {
        private readonly Timer Timer = new Timer();

        public UIMessageWaiting(Form owner, string text, int seconds)
        {
            Owner = owner;
            Text = text;
            ControlBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Size = new Size(300, 100);
            Controls.Add(new Label { Text = text, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
            Timer.Interval = Math.Max(1, seconds * 1000);
            Timer.Tick += (s, e) => { Timer.Stop(); Close(); };
            Shown += (s, e) => Timer.Start();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
