using System;
using System.Windows.Forms;

namespace TalvoNix.UserInterface
{
    /// <summary>
    /// This is a component that is used to setup forecast items.
    /// </summary>
    public partial class ForecastItemSetupControl : PanelEx
    {

        /// <summary>
        /// Subscribes the handler to MouseEnter on this control and on its direct children only,
        /// not on nested controls.
        /// </summary>
        public void AddUberEnterHandler( EventHandler e )
        {
            this.MouseEnter += e;
            foreach( Control c in this.Controls )
            {
                // Here that is only pnlMain, so its group boxes and editors never raise the
                // handler.
                c.MouseEnter += e;
            }
        }
    }
}
