// Zastępnik Telerik (stubs/Telerik): przyciski i przełączniki na kontrolkach WinForms.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.Enumerations;

namespace Telerik.WinControls.UI
{
    public delegate void StateChangedEventHandler(object sender, StateChangedEventArgs args);
    public delegate void StateChangingEventHandler(object sender, StateChangingEventArgs args);

    public class StateChangedEventArgs : EventArgs
    {
        public StateChangedEventArgs(ToggleState toggleState) { ToggleState = toggleState; }
        public ToggleState ToggleState { get; private set; }
    }

    public class StateChangingEventArgs : CancelEventArgs
    {
        public StateChangingEventArgs(ToggleState oldValue, ToggleState newValue)
        {
            OldValue = oldValue;
            NewValue = newValue;
        }
        public ToggleState OldValue { get; private set; }
        public ToggleState NewValue { get; private set; }
    }

    public class RadButton : Button, ISupportInitialize
    {
        public RadButton()
        {
            RootElement.Children.Add(new RadButtonElement());
        }

        public RootRadElement RootElement { get; } = new RootRadElement();
        /// <summary>
        /// ThemeName is only stored and no theme is applied, unlike Telerik, where setting it
        /// changes the look of the control.
        /// </summary>
        public string ThemeName { get; set; }
        /// <summary>
        /// BeginInit and EndInit do nothing here, because the control is a plain WinForms Button
        /// and not a Telerik RadControl.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
        public RadElement GetChildAt(int index) { return RootElement.GetChildAt(index); }

        public DisplayStyle DisplayStyle { get; set; }
        public Size ImageScalingSize { get; set; }
        public ContentAlignment TextAlignment { get { return TextAlign; } set { TextAlign = value; } }
        public ContentAlignment ImageAlignment { get { return ImageAlign; } set { ImageAlign = value; } }
    }

    /// <summary>Przycisk dwustanowy: ToggleStateChanging (z możliwością anulowania) przed zmianą,
    /// ToggleStateChanged po niej, także przy zmianie z kodu.</summary>
    public class RadToggleButton : CheckBox, ISupportInitialize
    {
        public RadToggleButton()
        {
            Appearance = Appearance.Button;
            AutoCheck = false;
        }

        public RootRadElement RootElement { get; } = new RootRadElement();
        public string ThemeName { get; set; }
        public void BeginInit() { }
        public void EndInit() { }

        public event StateChangedEventHandler ToggleStateChanged;
        public event StateChangingEventHandler ToggleStateChanging;

        public new bool Checked
        {
            get { return base.Checked; }
            set
            {
                if (value == base.Checked)
                    return;
                StateChangingEventArgs args = new StateChangingEventArgs(ToggleState, value ? ToggleState.On : ToggleState.Off);
                ToggleStateChanging?.Invoke(this, args);
                // Przez CheckState, bo w Mono ustawienie Checked nie zgłasza CheckStateChanged.
                if (!args.Cancel)
                    CheckState = value ? CheckState.Checked : CheckState.Unchecked;
            }
        }

        public bool IsChecked { get { return Checked; } set { Checked = value; } }
        /// <summary>
        /// Setting Indeterminate gives Off here, since only On maps to Checked, whereas Telerik's
        /// toggle button can hold the Indeterminate state.
        /// </summary>
        public ToggleState ToggleState { get { return Checked ? ToggleState.On : ToggleState.Off; } set { Checked = value == ToggleState.On; } }
        public ContentAlignment TextAlignment { get { return TextAlign; } set { TextAlign = value; } }
        public ContentAlignment ImageAlignment { get { return ImageAlign; } set { ImageAlign = value; } }

        protected override void OnClick(EventArgs e)
        {
            Checked = !Checked;
            base.OnClick(e);
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            ToggleStateChanged?.Invoke(this, new StateChangedEventArgs(ToggleState));
        }
    }

    public class RadCheckBox : RadToggleButton
    {
        public RadCheckBox()
        {
            Appearance = Appearance.Normal;
        }
    }

    public class RadRadioButton : RadioButton, ISupportInitialize
    {
        public RootRadElement RootElement { get; } = new RootRadElement();
        public string ThemeName { get; set; }
        public void BeginInit() { }
        public void EndInit() { }

        public event StateChangedEventHandler ToggleStateChanged;

        public bool IsChecked { get { return Checked; } set { Checked = value; } }
        public ToggleState ToggleState { get { return Checked ? ToggleState.On : ToggleState.Off; } set { Checked = value == ToggleState.On; } }
        public CheckState CheckState { get { return Checked ? CheckState.Checked : CheckState.Unchecked; } set { Checked = value == CheckState.Checked; } }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            ToggleStateChanged?.Invoke(this, new StateChangedEventArgs(ToggleState));
        }
    }
}
