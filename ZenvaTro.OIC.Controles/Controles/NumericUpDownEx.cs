using System;
using System.Windows.Forms;

namespace ZenvaTro.OIC.Controles.Controles
{
    /// <summary>
    /// NumericUpDown that can select its text on focus, ignore the mouse wheel when the mouse is
    /// elsewhere and show its up/down buttons only while it has the focus.
    /// </summary>
    public class NumericUpDownEx : NumericUpDown
    {
        public enum InterceptMouseWheelMode
        {
            Always,
            WhenMouseIsOver
        }

        public enum ShowUpDownButtonsMode
        {
            Always,
            OnFocus
        }

        private ShowUpDownButtonsMode _showUpDownButtons = ShowUpDownButtonsMode.Always;

        public NumericUpDownEx()
        {
            InterceptMouseWheel = InterceptMouseWheelMode.Always;
        }

        public bool AutoSelect { get; set; }

        public InterceptMouseWheelMode InterceptMouseWheel { get; set; }

        public ShowUpDownButtonsMode ShowUpDownButtons
        {
            get { return _showUpDownButtons; }
            set
            {
                _showUpDownButtons = value;
                AtualizaBotoes(ContainsFocus);
            }
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            AtualizaBotoes(true);
            SelecionaTexto();
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            AtualizaBotoes(false);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            SelecionaTexto();
        }

        // Mono keeps ChangingText set when the text written is the one already shown, so the next
        // change typed by the user is not taken as an edit and never reaches Value.
        protected override void UpdateEditText()
        {
            base.UpdateEditText();
            ChangingText = false;
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            if (InterceptMouseWheel == InterceptMouseWheelMode.WhenMouseIsOver
                && !ClientRectangle.Contains(PointToClient(Cursor.Position)))
            {
                if (e is HandledMouseEventArgs)
                {
                    ((HandledMouseEventArgs)e).Handled = true;
                }
                return;
            }
            base.OnMouseWheel(e);
        }

        private void SelecionaTexto()
        {
            if (AutoSelect)
            {
                Select(0, Text.Length);
            }
        }

        // The up/down buttons are the first child control.
        private void AtualizaBotoes(bool focado)
        {
            if (Controls.Count > 0)
            {
                Controls[0].Visible = _showUpDownButtons == ShowUpDownButtonsMode.Always || focado;
            }
        }
    }
}
