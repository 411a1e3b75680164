/*
 * Defines the client's GUI layer: showing exceptions, hosting and closing forms, styling forms,
 * buttons and tab pages, reacting to login outcomes, and setting menus for a client and staff
 * details. The extension class adds a two-argument SetFormProperties.
 */
using System.Windows.Forms;
using System.Drawing;
using cyraVel.Common;

namespace cyraVel.Library
{
    /// <summary>
    /// interface for all client gui managers
    /// </summary>
    public interface iClientGuiManager
    {
        void DisplayException(ExceptionInfo exc);

        bool CloseForms();
        void LoadAForm(Form pChildForm);
        void SetFormProperties(Form pForm, Color pFormBackKlr, Font pFont, string pImgNme);
        void SetButtonProperties(Button pBtn, string pTipMsg, bool bResize, Color btnBackKlr, string pImgNme, Cursor pCursor);
        void SetTabPgKlr(TabPage[] pTPg, Color tPgBackKlr, string pImgFylNm);

        void LoginSuccess(LoginInfo pLoginInfo);
        void LoginFailure();
        void Login();
        bool Logout();

        void SetClientMenus(Mst_Cly_Off pClient);
        void SetStaffInfo(Mst_Staff pStaff);
    }

    public static class ClientGuiManagerExtensions
    {
        /// <summary>
        /// The form's colours with no font or image, as the screens call it with two arguments.
        /// </summary>
        public static void SetFormProperties(this iClientGuiManager pMngr, Form pForm, Color pFormBackKlr)
        {
            // Passes null for both the font and the image name, so every implementation must
            // accept nulls in those two parameters.
            pMngr.SetFormProperties(pForm, pFormBackKlr, null, null);
        }
    }
}
