/*
 * Holds the requester's details, the client count, the fees and the chosen modules. Every field
 * starts as an empty string, zero or an empty array, so a fresh request has no nulls, although the
 * setters accept null. All properties except ProcessorId and Modules carry the [TextBox]
 * attribute. Modules is filled from a checked list by ReadCheckedListBox.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using abstraction.tattva;
using abstraction.tattva.winforms;

namespace cyraVel.Common
{
    /// <summary>
    /// A request for a licence file, as the licence request form fills it and writes it out.
    /// </summary>
    [Serializable]
    public class LicenseRequest
    {
        /// <summary>
        /// Because of [Serializable], runtime serialization stores these private fields by name, so
        /// renaming one changes the stored form.
        /// </summary>
        private string mPrimaryEmail = string.Empty;
        private string mSecondaryEmail = string.Empty;
        private string mFirmName = string.Empty;
        private string mProprietorName = string.Empty;
        private string mContactNameOne = string.Empty;
        private string mContactNameTwo = string.Empty;
        private string mAddress = string.Empty;
        private string mPhone = string.Empty;
        private string mAgent = string.Empty;
        private int mClientCount = 0;
        private double mL_Fees = 0;
        private string mProcessorId = string.Empty;
        /// <summary>
        /// Starts as an empty array, so code that reads Modules can loop over it before any module
        /// has been chosen.
        /// </summary>
        private LicenseModule[] mModules = new LicenseModule[0];

        [TextBox] public string PrimaryEmail { get { return mPrimaryEmail; } set { mPrimaryEmail = value; } }
        [TextBox] public string SecondaryEmail { get { return mSecondaryEmail; } set { mSecondaryEmail = value; } }
        [TextBox] public string FirmName { get { return mFirmName; } set { mFirmName = value; } }
        [TextBox] public string ProprietorName { get { return mProprietorName; } set { mProprietorName = value; } }
        [TextBox] public string ContactNameOne { get { return mContactNameOne; } set { mContactNameOne = value; } }
        [TextBox] public string ContactNameTwo { get { return mContactNameTwo; } set { mContactNameTwo = value; } }
        [TextBox] public string Address { get { return mAddress; } set { mAddress = value; } }
        [TextBox] public string Phone { get { return mPhone; } set { mPhone = value; } }
        [TextBox] public string Agent { get { return mAgent; } set { mAgent = value; } }
        [TextBox] public int ClientCount { get { return mClientCount; } set { mClientCount = value; } }
        [TextBox] public double L_Fees { get { return mL_Fees; } set { mL_Fees = value; } }
        public string ProcessorId { get { return mProcessorId; } set { mProcessorId = value; } }
        public LicenseModule[] Modules { get { return mModules; } set { mModules = value; } }

        /// <summary>
        /// Takes the requested modules from the checked items, whose values are LicenseModule.
        /// </summary>
        public void ReadCheckedListBox(CheckedListBox pList)
        {
            // Builds a new array rather than adding to the old one, so modules checked earlier and
            // now unchecked drop out. With nothing checked, the result is an empty array.
            List<LicenseModule> lModules = new List<LicenseModule>();
            foreach (object lItem in pList.CheckedItems)
            {
                // An item that is not a ListControlItem throws InvalidCastException; mModules is
                // assigned only after the loop, so it then keeps its earlier value.
                lModules.Add((LicenseModule)((ListControlItem)lItem).ListValue);
            }
            // Modules follow the order in which CheckedItems returns them, which is the list's
            // order.
            mModules = lModules.ToArray();
        }
    }
}
