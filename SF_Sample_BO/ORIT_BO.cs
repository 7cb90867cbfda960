/*
 * Holds the handlers that InitializeComponent subscribes to the rule-check and default-value
 * events; with empty bodies, they add no broken rules and set no defaults.
 */
using MicroFour.StrataFrame.Business;
namespace SF_Sample_BO
{
    /// <summary>
    /// Represents a collection of Orderitem objects.
    /// </summary>
    public partial class ORIT_BO : BusinessLayer
    {
        #region Construction
        private void ORIT_BO_CheckRulesOnCurrentRow(CheckRulesEventArgs e)
        {
            
        }
        /// <summary>
        /// Field properties assigned here, such as orit_Quantity, write straight into CurrentRow.
        /// </summary>
        private void ORIT_BO_SetDefaultValues()
        {
            
        }
        #endregion
    }
}
