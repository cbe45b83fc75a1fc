/*
 * Extends the DevExpress tree list with a handler that logs each control state it creates to the
 * console, and a DataView-backed data source that parses string input as a double when the target
 * column has a format string, throwing FormatException when parsing fails.
 */
using DevExpress.XtraTreeList.Data;
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace TalvoNix.UserInterface
{
    public class TreeListHandlerEx : DevExpress.XtraTreeList.Handler.TreeListHandler
    {
        public TreeListHandlerEx(DevExpress.XtraTreeList.TreeList t)
            : base(t)
        {
        }

        /// <summary>
        /// Only logs the requested state and then defers to the base, so behaviour is unchanged.
        /// </summary>
        protected override DevExpress.XtraTreeList.Handler.TreeListHandler.TreeListControlState CreateState(DevExpress.XtraTreeList.TreeListState state)
        {
            Console.WriteLine("state:{0}", state);
            return base.CreateState(state);
        }
    }

    public class DataViewDataEx : DataViewData
    {
        public DataViewDataEx(DevExpress.XtraTreeList.TreeList treeList, DataView dataView)
           : base(treeList, dataView)
        {

        }

        protected override object ConvertValue(object value, object columnID)
        {
           
            var column = columnID as DevExpress.XtraTreeList.Columns.TreeListColumn;
            // Only strings bound for a TreeListColumn with a non-null format string are parsed;
            // anything else goes to the base unchanged.
            if (column != null && column.Format != null && column.Format.Format != null && value is string)
            {
                
                string s = (string)value;
                double d;

                var nf = (columnID as DevExpress.XtraTreeList.Columns.TreeListColumn)?.Format?.Format;
                
                NumberStyles ns = NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite |
                                  NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint |
                                  NumberStyles.AllowThousands | NumberStyles.AllowExponent;
                
               // A non-null result means the text did not parse under the column format and these
               // styles.
               var errNumber = NumberParser.ParseDoubleReturnError(s, out d, nf, ns);
               
               if (errNumber != null)
               {
                   throw new FormatException();
               }
                
                // The parsed double replaces the string, so the base conversion receives a number.
                value = d;
            }

            // now handle the value
            return base.ConvertValue(value, columnID);
        }
    }
}
