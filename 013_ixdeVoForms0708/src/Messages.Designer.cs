namespace ixdeVo.Forms0708
{
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    // The accounts screens' messages (src/Messages.resx, manifest name ixdeVo.Forms0708.Messages),
    // in the form of the resource classes of the other forms projects.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Messages {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Messages() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ixdeVo.Forms0708.Messages", typeof(Messages).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete this Account permanently ?.
        /// </summary>
        internal static string FrmClyAcc_MsgDelete {
            get {
                return ResourceManager.GetString("FrmClyAcc_MsgDelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Clear the Opening Balances shown . . ..
        /// </summary>
        internal static string FrmClyAcc_TipClearOpngBal {
            get {
                return ResourceManager.GetString("FrmClyAcc_TipClearOpngBal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete this Account permanently from Database . . ..
        /// </summary>
        internal static string FrmClyAcc_TipDelete {
            get {
                return ResourceManager.GetString("FrmClyAcc_TipDelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Import Accounts from a CSV file . . ..
        /// </summary>
        internal static string FrmClyAcc_TipImportCsv {
            get {
                return ResourceManager.GetString("FrmClyAcc_TipImportCsv", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Clear the form for a New Account . . ..
        /// </summary>
        internal static string FrmClyAcc_TipNew {
            get {
                return ResourceManager.GetString("FrmClyAcc_TipNew", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Amount of this Account for the Previous Year . . ..
        /// </summary>
        internal static string FrmClyAcc_TipPrvsYrAmt {
            get {
                return ResourceManager.GetString("FrmClyAcc_TipPrvsYrAmt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save this Account permanently in Database . . ..
        /// </summary>
        internal static string FrmClyAcc_TipSaveAcc {
            get {
                return ResourceManager.GetString("FrmClyAcc_TipSaveAcc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save the Imported Accounts permanently in Database . . ..
        /// </summary>
        internal static string FrmClyAcc_TipSaveImport {
            get {
                return ResourceManager.GetString("FrmClyAcc_TipSaveImport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save the Opening Balances permanently in Database . . ..
        /// </summary>
        internal static string FrmClyAcc_TipSaveOpngBal {
            get {
                return ResourceManager.GetString("FrmClyAcc_TipSaveOpngBal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save the Profit Ratios permanently in Database . . ..
        /// </summary>
        internal static string FrmClyAcc_TipSaveRatio {
            get {
                return ResourceManager.GetString("FrmClyAcc_TipSaveRatio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter the Reconciliation Dates . . ..
        /// </summary>
        internal static string FrmClyMisc_TipEnterRecoDates {
            get {
                return ResourceManager.GetString("FrmClyMisc_TipEnterRecoDates", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prepare the Bank Reconciliation Report . . ..
        /// </summary>
        internal static string FrmClyMisc_TipReport {
            get {
                return ResourceManager.GetString("FrmClyMisc_TipReport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select the Bank Account to reconcile . . ..
        /// </summary>
        internal static string FrmClyMisc_TipSelectBank {
            get {
                return ResourceManager.GetString("FrmClyMisc_TipSelectBank", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete this Voucher permanently ?.
        /// </summary>
        internal static string FrmClyTran_MsgDelete {
            get {
                return ResourceManager.GetString("FrmClyTran_MsgDelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete this Voucher permanently from Database . . ..
        /// </summary>
        internal static string FrmClyTran_TipDelete {
            get {
                return ResourceManager.GetString("FrmClyTran_TipDelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete All Vouchers of this year permanently from Database . . ..
        /// </summary>
        internal static string FrmClyTran_TipDeleteAll {
            get {
                return ResourceManager.GetString("FrmClyTran_TipDeleteAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Clear the form for a New Voucher . . ..
        /// </summary>
        internal static string FrmClyTran_TipNew {
            get {
                return ResourceManager.GetString("FrmClyTran_TipNew", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Renumber the Vouchers in order of their Dates . . ..
        /// </summary>
        internal static string FrmClyTran_TipRenumber {
            get {
                return ResourceManager.GetString("FrmClyTran_TipRenumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prepare the Voucher Register . . ..
        /// </summary>
        internal static string FrmClyTran_TipReport {
            get {
                return ResourceManager.GetString("FrmClyTran_TipReport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save this Voucher permanently in Database . . ..
        /// </summary>
        internal static string FrmClyTran_TipSave {
            get {
                return ResourceManager.GetString("FrmClyTran_TipSave", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Double-click a Voucher to Update it . . ..
        /// </summary>
        internal static string FrmClyTran_TipSelect {
            get {
                return ResourceManager.GetString("FrmClyTran_TipSelect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete this Standard Account permanently ?.
        /// </summary>
        internal static string FrmMstAcc_MsgDelete {
            get {
                return ResourceManager.GetString("FrmMstAcc_MsgDelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete this Standard Account permanently from Database . . ..
        /// </summary>
        internal static string FrmMstAcc_TipDelete {
            get {
                return ResourceManager.GetString("FrmMstAcc_TipDelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Clear the form for a New Standard Account . . ..
        /// </summary>
        internal static string FrmMstAcc_TipNew {
            get {
                return ResourceManager.GetString("FrmMstAcc_TipNew", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save this Standard Account permanently in Database . . ..
        /// </summary>
        internal static string FrmMstAcc_TipSave {
            get {
                return ResourceManager.GetString("FrmMstAcc_TipSave", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select the Type of the Account . . ..
        /// </summary>
        internal static string FrmMstAcc_TipSelectAccType {
            get {
                return ResourceManager.GetString("FrmMstAcc_TipSelectAccType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Double-click an Account to Update it; drag it to change its Order . . ..
        /// </summary>
        internal static string FrmMstAcc_TipSelectAccount {
            get {
                return ResourceManager.GetString("FrmMstAcc_TipSelectAccount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select the Group of the Account . . ..
        /// </summary>
        internal static string FrmMstAcc_TipSelectGroup {
            get {
                return ResourceManager.GetString("FrmMstAcc_TipSelectGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select the Income-Tax head this Account is linked to . . ..
        /// </summary>
        internal static string FrmMstAcc_TipSelectItLink {
            get {
                return ResourceManager.GetString("FrmMstAcc_TipSelectItLink", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete this Standard Group permanently ?.
        /// </summary>
        internal static string FrmMstGrp_MsgDelete {
            get {
                return ResourceManager.GetString("FrmMstGrp_MsgDelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete this Standard Group permanently from Database . . ..
        /// </summary>
        internal static string FrmMstGrp_TipDelete {
            get {
                return ResourceManager.GetString("FrmMstGrp_TipDelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Clear the form for a New Standard Group . . ..
        /// </summary>
        internal static string FrmMstGrp_TipNew {
            get {
                return ResourceManager.GetString("FrmMstGrp_TipNew", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select the Category of the Group . . ..
        /// </summary>
        internal static string FrmMstGrp_TipSelectCateg {
            get {
                return ResourceManager.GetString("FrmMstGrp_TipSelectCateg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Double-click a Group to Update it; drag it to change its Order . . ..
        /// </summary>
        internal static string FrmMstGrp_TipSelectGroup {
            get {
                return ResourceManager.GetString("FrmMstGrp_TipSelectGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Changes not saved..
        /// </summary>
        internal static string Gen_DataNotSaved {
            get {
                return ResourceManager.GetString("Gen_DataNotSaved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Changes saved!.
        /// </summary>
        internal static string Gen_HdgModuleSaved {
            get {
                return ResourceManager.GetString("Gen_HdgModuleSaved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Warning....
        /// </summary>
        internal static string Gen_HdgWarning {
            get {
                return ResourceManager.GetString("Gen_HdgWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Warning : Attempting to leave unsaved changes....
        /// </summary>
        internal static string Gen_HdgWarningUnSaved {
            get {
                return ResourceManager.GetString("Gen_HdgWarningUnSaved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save Changes ?.
        /// </summary>
        internal static string Gui_HdgSaveChanges {
            get {
                return ResourceManager.GetString("Gui_HdgSaveChanges", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unsaved changes, Save Changes?.
        /// </summary>
        internal static string Gui_MsgSaveChanges {
            get {
                return ResourceManager.GetString("Gui_MsgSaveChanges", resourceCulture);
            }
        }
    }
}
