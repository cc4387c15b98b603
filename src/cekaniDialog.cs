using System.Windows.Forms;

namespace BakPokus
{
    /// <summary>
    ///
    ///  <c>cekaniDialog</c> je třída reprezentující zjednodušený formulář s informačním dialogem
    ///  oznamujcím uživateli delší na pozadí běžící operace.
    ///  
    /// </summary>
    public partial class cekaniDialog : Form
    {
        /// <summary>
        /// A plain wait notice; the form adds no behaviour beyond its designer layout.
        /// </summary>
        public cekaniDialog()
        {
            InitializeComponent();
        }
    }
}
