using System;
using System.Windows.Forms;

namespace Selnerex
{
    /// <summary>
    /// A radio button with AutoCheck off whose Click handler toggles it. Mono's RadioButton turns
    /// itself over on a click even with AutoCheck off, before the handler runs, so the handler's
    /// toggle undid it; the state the handler meant is put back after the click.
    /// </summary>
    public class ToggleRadioButton : RadioButton
    {
        protected override void OnClick(EventArgs e)
        {
            bool wasChecked = this.Checked;
            base.OnClick(e);
            if (!this.AutoCheck)
            {
                this.Checked = !wasChecked;
            }
        }
    }
}
