/*
 * One serializable bundle for a single client file. It holds the client record alongside
 * income-tax, indirect-tax, accounts, depreciation and annexure sections, each in a public field.
 * Accounts and depreciation data come in Cur and Nxt pairs, and several income-tax sections in Cur
 * and Prv pairs. The whole set can be saved and restored as one object graph.
 */
using System;
using ixdeVo.Library;
using cyraVel.Library;
using System.Windows.Forms;

namespace ixdeVo.Library
{
    [Serializable]
    public class SingleFileInfo
    {
        #region IncomeTaxEntities
        public Mst_Cly_Off Client;
        public SalaryInfo Salary;
        public HpInfo HpS;
        public HpInfo HpO;
        public BpInfo Bp;
        public SpecInfo SpecI_Cur;
        public SpecInfo SpecI_Prv;
        public PtnrBInfo PntrBenf;
        public SpfInfo Spf;
        public UrfInfo Urf;
        public PiInfo PrsmIncm;
        public CgInfo CgCur;
        public CgInfo CgPrv;
        public CgDiInfo CgDi;
        public IfosInfo Ifos;
        public D6aInfo Duc6a;
        public XmptIncmInfo Xi;
        public Xmpt11Info Xi11;
        public AgrAopInfo AgriAop;
        public MinorInfo Minor;
        public AstPdInfo Ast_Tax;
        public ChllnInfo Chlln;
        public DocsInfo DocsList;
        public AdvTxCalInfo AdvCal;
        public UalInfo UnAbsLoss;
        public InOutInfo InwOutw;
        #endregion
        #region IndirectTaxEntities
        public FbtInfo Fbt;
        public STaxMstInfo STaxMst;
        public STaxChllnInfo STaxChln;
        public SrvcTaxRetInfo STaxRet;
        #endregion
        #region AccountsEntities
        /// <summary>
        /// Each accounts section has a Cur and a Nxt field. Code that handles one year needs to
        /// pick the matching member of each pair.
        /// </summary>
        public FaMiscInfo FaClyMiscCur;
        public FaMiscInfo FaClyMiscNxt;
        public FaClyGrpInfo FaClyGrpCur;
        public FaClyGrpInfo FaClyGrpNxt;
        public FaClyAccInfo FaClyAccCur;
        public FaClyAccInfo FaClyAccNxt;
        public TranInfo FaClyTranCur;
        public TranInfo FaClyTranNxt;
        #endregion
        #region Depreciation
        public DprctnInfo FaClyDprCur;
        public DprctnInfo FaClyDprNxt;
        #endregion
        /// <summary>
        /// The only field given an initial value. Every other section stays null until it is
        /// assigned, so readers must check for null.
        /// </summary>
        public Anx_Fnl_Vals[] FnlVals = new Anx_Fnl_Vals[0];
    }
}
