/*
 * A pop-up definition: character, title and formatted body text, and starter-pack items with a
 * validity duration. It also holds confirm and cancel buttons, each with requirements and action
 * lists, plus overall requirements and display flags.
 */
using System;
using System.Collections.Generic;

namespace DataSerialization
{
    public class PopupData
    {
        public string CharacterName { get; set; }
        public string CharacterTexture { get; set; }
        public string TitleText { get; set; }
        public List<FormatStringData> BodyText { get; set; }
        public string StarterPackItem1 { get; set; }
        public string StarterPackItem2 { get; set; }
        public string StarterPackOfferItem { get; set; }
        /// <summary>
        /// TimeSpan is a value type, so an unset duration is zero rather than null.
        /// </summary>
        public TimeSpan StarterPackValidityDuration { get; set; }
        public string ConfirmButtonText { get; set; }
        public EligibilityRequirements OkButtonRequirement { get; set; }
        public string CancelButtonText { get; set; }
        public EligibilityRequirements CancelButtonRequirement { get; set; }
        public bool SetupForCrewLeader { get; set; }
        public bool CheckForShowOnlyOnce { get; set; }
        public bool IsBodyTranslated { get; set; }
        public EligibilityRequirements PopupRequirements { get; set; }
        public List<PopupDataButtonAction> ConfirmActions { get; set; }
        public List<PopupDataButtonAction> CancelActions { get; set; }
        public bool HasBeenShown { get; set; }

        /// <summary>
        /// Replaces each null list or requirements object with an empty one and keeps existing
        /// ones, so callers can iterate them without null checks; text fields stay null.
        /// </summary>
        public void Init()
        {
            BodyText ??= new List<FormatStringData>();
            OkButtonRequirement ??= new EligibilityRequirements();
            CancelButtonRequirement ??= new EligibilityRequirements();
            PopupRequirements ??= new EligibilityRequirements();
            ConfirmActions ??= new List<PopupDataButtonAction>();
            CancelActions ??= new List<PopupDataButtonAction>();
        }
    }
}
