/*
 * Holds the MDI parent form and the references a GUI manager needs to control it. These are groups
 * of menu items sorted by what they require (login, client, admin, each licence kind, several
 * clients, or not completed), the login item, three status labels and a splash panel. The
 * constructor gives each menu group an empty array and leaves the single controls null, to be
 * assigned later.
 */
using System.Windows.Forms;

using cyraVel.Common;
using cyraVel.Forms;
using cyraVel.Library;

using log4net;

namespace cyraVel.Forms {
    public struct MdiGuiManagerData {
        public ToolStripMenuItem[ ] MenusRequireLogin;
        public ToolStripMenuItem[ ] MenusRequireClient;
        public ToolStripMenuItem[ ] MenusRequireAdmin;

        public ToolStripMenuItem[ ] MenusRequireLicenseBasic;
        public ToolStripMenuItem[ ] MenusRequireLicenseFa;
        public ToolStripMenuItem[ ] MenusRequireLicenseBillg;
        public ToolStripMenuItem[ ] MenusRequireLicenseSrvTx;

        public ToolStripMenuItem[ ] MultiClyMenus;

        public ToolStripMenuItem[ ] MenusNotCompleted; 


        public Form MdiParent;
        public ToolStripMenuItem LoginMenuItem;
        public ToolStripStatusLabel UserStatus, FileStatus, GenStatus;

        public Panel SplashScreen;

        public MdiGuiManagerData ( Form pMdiForm ) {
            MdiParent = pMdiForm;

            // The arrays have length zero rather than null, so they can be looped over before any
            // menus are assigned. Filling a group means assigning a new array.
            MenusRequireLogin = new ToolStripMenuItem[0];
            MenusRequireClient = new ToolStripMenuItem[0];
            MenusRequireAdmin = new ToolStripMenuItem[0];

            MenusRequireLicenseBasic = new ToolStripMenuItem[0];
            MenusRequireLicenseFa = new ToolStripMenuItem[0];
            MenusRequireLicenseBillg = new ToolStripMenuItem[0];
            MenusRequireLicenseSrvTx = new ToolStripMenuItem[0];

            MultiClyMenus = new ToolStripMenuItem[0];

            MenusNotCompleted = new ToolStripMenuItem[0];


            LoginMenuItem = null;
            // The chained assignment sets all three status labels to null.
            UserStatus = FileStatus = GenStatus = null;

            SplashScreen = null;
        }
    }
}
