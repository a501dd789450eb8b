/*
 * Declares a delegate type nested in the XAngler form that can wrap any method with no parameters
 * and no return value.
 */
using System.Data.SQLite;
using System.Drawing.Drawing2D;
using System.Data.Common;
using System.Windows.Forms.VisualStyles;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using Syncfusion.WinForms.DataGrid.Enums;
using Syncfusion.WinForms.DataGrid.Styles;
using Syncfusion.WinForms.DataGrid;
using Syncfusion.WinForms.DataGrid.Events;
using Syncfusion.Data;
using Syncfusion.WinForms.Input;
using Syncfusion.WinForms.Input.Enums;
using Syncfusion.WinForms.Input.Events;
using Syncfusion.WinForms.Tools;
using Syncfusion.Windows.Forms;

namespace XFisherman
{
    public partial class XAngler : Form
    {
        #region Dynamic
        #region Delegacja
        /// <summary>
        /// With no access modifier it is private, so only this form's code can use it.
        /// </summary>
        delegate void Delegacja();
        #endregion
        #endregion
    }
}
