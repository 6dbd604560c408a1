/*
 * Handles clicks from the toolbar button, the menu button and the ribbon button, whose designer
 * setters attach these handlers; each click creates and shows a new CriticalPath.
 */
using System.Windows.Forms;
using Microsoft.Win32;
using AddinExpress.MSO;

namespace CriticalPath2013
{
    public partial class AddinModule2013 : AddinExpress.MSO.ADXAddinModule
    {
        #region ADX Code

        private void AdxCBBCriticalPath_Click(object sender)
        {
            new CriticalPath().Show();
        }

        private void AdxMenuBtnCriticalPath_Click(object sender)
        {
            new CriticalPath().Show();
        }

        /// <summary>
        /// Ignores the control and pressed arguments, so the ribbon button acts just like the two
        /// command bar buttons.
        /// </summary>
        private void AdxRibbonBtnCriticalPath_OnClick(object sender, AddinExpress.MSO.IRibbonControl control, bool pressed)
        {
            new CriticalPath().Show();
        }

        #endregion
    }
}
