using System.Windows.Forms;
using TalvoNix.UtilityServices.Configuration;
using TalvoNix.UtilityServices.Configuration.Data;
using DevExpress.XtraEditors;
using TalvoNix.Controls;
using TalvoNix.BusinessObjects;
using TalvoNix.ExceptionServices;
using TalvoNix.Utilities;
using TalvoNix.Data;
using DevExpress.XtraEditors.Controls;

namespace TalvoNix.UserInterface
{
}
