using System.Windows.Forms;
using TalvoNix.UtilityServices.Configuration;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace TalvoNix.UserInterface
{
}
