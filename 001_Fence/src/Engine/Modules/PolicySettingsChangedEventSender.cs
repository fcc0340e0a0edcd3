/*
 * Builds the policy-settings-changed notification text by putting the selected policy name into
 * resource S904002. It then hands the text to the base sender, which checks its send condition and
 * forwards the text to GateClient with EventId.
 */
using System;

namespace Fence.Engine.Modules
{
    class PolicySettingsChangedEventSender : BaseEventSender
    {
        /// <summary>
        /// Название выбранной политики.
        /// </summary>
        string _selectedPolicyName;

        public string SelectedPolicyName
        {
            get
            {
                return this._selectedPolicyName;
            }
            set
            {
                this._selectedPolicyName = value;
            }
        }

        public override void Send()
        {
            // A null SelectedPolicyName formats as an empty string and does not throw.
            this.Message = String.Format(Properties.Resources.S904002, this.SelectedPolicyName);
            base.Send();
        }
    }
}
