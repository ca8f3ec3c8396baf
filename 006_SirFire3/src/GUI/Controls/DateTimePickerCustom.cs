/*
 * Wraps a DateTimePicker in a coloured panel so dates outside a fixed 2000–2099 window can be held
 * and shown as an error instead of being rejected. The Value setter is also fed by the picker's
 * own ValueChanged. It either restores the normal limits and shows the date, or pins MinDate and
 * MaxDate to the bad date, blanks the text and turns the panel red. When the picker later gets
 * focus with pinned limits, they are restored and the date is reset to today.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SirFire3.Theme;

namespace SirFire3.GUI.Controls
{
    public class DateTimePickerCustom : UserControl
    {//Requires minimum size of 60 (width) x 18 (height) but better 80x20 for correct display
        private DateTimePicker MyDateTimePicker;

        private Panel MyBackground;

        private DateTime MyMinDate;
        private DateTime MyMaxDate;

        /// <summary>
        /// Background for a valid date, read from the theme once in the constructor.
        /// </summary>
        private readonly Color ColorOK;

        private readonly Color ColorError;

        public DateTimePickerCustom()
        {
            this.InitializeComponent();

            // These limits replace the narrower MinDate set in InitializeComponent, which runs
            // just before.
            MyMinDate = new DateTime(2000, 1, 1, 9, 0, 0);
            MyMaxDate = new DateTime(2099, 1, 1, 9, 0, 0);

            ColorOK = SirFireTheme.ThemeColors._RightPanel.Background;
            ColorError = SirFireTheme.ThemeColors.Red;

            // Display format set early for correct design
            MyDateTimePicker.CustomFormat = "dd/MM/yyyy";
            MyBackground.BackColor = ColorOK;

            // Limit the date selection between defined limits
            MyDateTimePicker.MinDate = MyMinDate;
            MyDateTimePicker.MaxDate = MyMaxDate;

            MyDateTimePicker.GotFocus += OnMyDateTimePickerGotFocus;
            // Dates picked by the user go through the same range check as values set from code.
            MyDateTimePicker.ValueChanged += (s, e) =>
            {
                Value = ((DateTimePicker)s).Value;
            };
        }//End of CTOR

        /// <summary>
        /// Hides the inherited Enabled: only the inner picker is toggled, and the panel is left as
        /// it is.
        /// </summary>
        public new bool Enabled
        {
            get
            {
                return MyDateTimePicker.Enabled;
            }
            set
            {
                MyDateTimePicker.Enabled = value;
            }
        }

        private void OnMyDateTimePickerGotFocus(object sender, EventArgs e)
        {
            if ((MyDateTimePicker.MaxDate != MyMaxDate) || (MyDateTimePicker.MinDate != MyMinDate))
            { //Restore original values
                // MinDate must drop first when it was pinned above MyMaxDate. Otherwise setting
                // MaxDate below it would throw.
                if (MyDateTimePicker.MinDate > MyMaxDate)
                    MyDateTimePicker.MinDate = MyMinDate;
                MyDateTimePicker.MaxDate = MyMaxDate;
                MyDateTimePicker.MinDate = MyMinDate;
                // The pinned error date is discarded, so focus after an error shows today.
                MyDateTimePicker.Value = DateTime.Today;
            }
        }

        public DateTime Value
        {
            get
            {
                return MyDateTimePicker.Value;
            }
            internal set
            {
                // MaxDate is widened before MinDate so the limits never cross while moving away
                // from a pinned out-of-range date; a date pinned above the range has MinDate
                // lowered first.
                if ((value >= MyMinDate) && (value <= MyMaxDate))
                {
                    if (MyDateTimePicker.MinDate > MyMaxDate)
                        MyDateTimePicker.MinDate = MyMinDate;
                    MyDateTimePicker.MaxDate = MyMaxDate;
                    MyDateTimePicker.MinDate = MyMinDate;
                    MyDateTimePicker.Value = value;
                    SetOK();
                }
                else
                {//Error
                    // Pinning both limits to the bad date lets the picker hold it without
                    // throwing; the order is chosen so MinDate never exceeds MaxDate.
                    if (value > MyDateTimePicker.MaxDate)
                    {
                        MyDateTimePicker.MaxDate = value;
                        MyDateTimePicker.MinDate = value;
                    }
                    else
                    {
                        MyDateTimePicker.MinDate = value;
                        MyDateTimePicker.MaxDate = value;
                    }
                    MyDateTimePicker.Value = value;
                    // SetError blanks the shown text, but Value still returns the out-of-range
                    // date.
                    SetError();
                }
            }
        }

        public void SetOK()
        {
            MyDateTimePicker.CustomFormat = "dd/MM/yyyy";
            MyBackground.BackColor = ColorOK;
        }

        public void SetError()
        {
            SetEmpty();
            MyBackground.BackColor = ColorError;
        }

        public void SetEmpty()
        {
            // A single-space custom format hides the date text while the picker keeps its value.
            MyDateTimePicker.CustomFormat = " ";
        }

        public void SetEmptyOK()
        {
            SetEmpty();
            MyBackground.BackColor = ColorOK;
        }

        private void InitializeComponent()
        {
            this.MyBackground = new System.Windows.Forms.Panel();
            this.MyDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.MyBackground.SuspendLayout();
            this.SuspendLayout();
            // 
            // MyBackground
            // 
            this.MyBackground.BackColor = System.Drawing.SystemColors.Control;
            this.MyBackground.Controls.Add(this.MyDateTimePicker);
            this.MyBackground.Location = new System.Drawing.Point(0, 0);
            this.MyBackground.Margin = new System.Windows.Forms.Padding(0);
            this.MyBackground.Name = "MyBackground";
            this.MyBackground.Size = new System.Drawing.Size(136, 45);
            this.MyBackground.TabIndex = 0;
            // 
            // MyDateTimePicker
            // 
            this.MyDateTimePicker.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.MyDateTimePicker.CalendarFont = new System.Drawing.Font("Dubai", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MyDateTimePicker.DropDownAlign = System.Windows.Forms.LeftRightAlignment.Right;
            this.MyDateTimePicker.Font = new System.Drawing.Font("Dubai Light", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MyDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.MyDateTimePicker.Location = new System.Drawing.Point(3, 3);
            this.MyDateTimePicker.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
            this.MyDateTimePicker.MinDate = new System.DateTime(2020, 1, 1, 0, 0, 0, 0);
            this.MyDateTimePicker.Name = "MyDateTimePicker";
            this.MyDateTimePicker.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.MyDateTimePicker.Size = new System.Drawing.Size(130, 39);
            this.MyDateTimePicker.TabIndex = 5;
            this.MyDateTimePicker.Value = new System.DateTime(2021, 1, 1, 9, 0, 0, 0);
            // 
            // DateTimePickerCustom
            // 
            this.Controls.Add(this.MyBackground);
            this.Name = "DateTimePickerCustom";
            this.Size = new System.Drawing.Size(136, 45);
            this.MyBackground.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
