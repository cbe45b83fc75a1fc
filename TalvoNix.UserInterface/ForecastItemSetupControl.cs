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
        /// Subscribes the handler to MouseEnter on this control and on all of its child controls,
        /// including nested ones.
        /// </summary>
        public void AddUberEnterHandler( EventHandler e )
        {
            this.MouseEnter += e;
            foreach( Control c in this.Controls )
            {
                // Here that is pnlMain; its group boxes and editors are subscribed below.
                c.MouseEnter += e;
                AddEnterHandlerToChildren( c, e );
            }
        }

        private static void AddEnterHandlerToChildren( Control parent, EventHandler e )
        {
            foreach( Control c in parent.Controls )
            {
                c.MouseEnter += e;
                AddEnterHandlerToChildren( c, e );
            }
        }
    }
}
