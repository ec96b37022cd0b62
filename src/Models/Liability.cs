/*
 * Liability carries one flat set of rating and referral settings for a cover group and has no
 * behaviour of its own. Section flags, prize and player limits, minimum premiums, referral limits,
 * ancillary prize slots and document-library details sit side by side as settable properties. A
 * nullable numeric property can be left null to show that no value was given. The plain bool and
 * int properties fall back to false and 0 when unset, so an unset one cannot be told apart from a
 * real false or zero.
 */
namespace HoleInOneAdminAPI.Models
{
    public class Liability
    {
        /// <summary>
        /// isCancellation, isPriceHNO, isProperty and isLiability are plain bools, so each reads
        /// false unless set, and the class does nothing to keep them consistent with one another.
        /// </summary>
        public bool isCancellation { get; set; }
        public decimal? PolicyFee { get; set; }
        public int? MainHoleMinimumLength { get; set; }
        public decimal? MainPrize { get; set; }
        public int? NumberOfPlayersPerRound { get; set; }
        public int? NumberOfAmateursPerRound { get; set; }
        public int? NumberOfClubProfessionalsPerRound { get; set; }
        public int? NumberOfProfessionalsPerRound { get; set; }
        public int? NumberOfRounds { get; set; }
        public decimal? MinimumPremium { get; set; }
        public decimal? MinimumPlayers { get; set; }
        public decimal? StandardHNOPrizePackageCost { get; set; }
        public decimal? UpgradedHNOPrizePackageCost { get; set; }
        public int? GroupOutPut { get; set; }
        public int? ratingMatrixId { get; set; }
        public string ratingName { get; set; }
        public string description { get; set; }
        public int documentLibraryId { get; set; }
        public bool IsDocLibActive { get; set; }
        /// <summary>
        /// Ancillary prizes come as five numbered slots. Slot n is spread over
        /// AncillaryPrizeDescriptionIdn, AncillaryPrizeValueIdn and the string
        /// AncillaryPrizeValueidnOrder further down, and any slot may be left null.
        /// </summary>
        public int? AncillaryPrizeDescriptionId1 { get; set; }
        public int? AncillaryPrizeDescriptionId2 { get; set; }
        public int? AncillaryPrizeDescriptionId3 { get; set; }
        public int? AncillaryPrizeDescriptionId4 { get; set; }
        public int? AncillaryPrizeDescriptionId5 { get; set; }
        public int? AncillaryPrizeValueId1 { get; set; }
        public int? AncillaryPrizeValueId2 { get; set; }
        public int? AncillaryPrizeValueId3 { get; set; }
        public int? AncillaryPrizeValueId4 { get; set; }
        public int? AncillaryPrizeValueId5 { get; set; }
        public int? StandardHNOPrizePackageId { get; set; }
        public int? UpgradedHNOPrizePackageId { get; set; }
        public bool isPriceHNO { get; set; }
        public bool isProperty { get; set; }
        public string Value { get; set; }
        public bool isLiability { get; set; }
        public int groupId { get; set; }
        public string groupName { get; set; }
        public string PrizeDescription { get; set; }
        public int? maximumSetUpPeriod { get; set; }
        public int? maximumBreakDownPeriod { get; set; }
        public decimal? liabilityMinimumPremium { get; set; }
        public int? seatingCapacity { get; set; }
        public decimal? indoorReferralLimit { get; set; }
        public int? maximumEventPeriod { get; set; }
        public decimal? temporaryStructureReferralLimit { get; set; }
        public decimal? cancellationSectionMinimumPremium { get; set; }
        public int? referralAgeLimit { get; set; }
        public int? referralNoOfKeyPersons { get; set; }
        public decimal? NonAppearanceReferralLimit { get; set; }
        public decimal? PropertySectionMinimumPremium { get; set; }
        public bool isActive { get; set; }
        /// <summary>
        /// coverFlag is a plain int, so an unset value reads as 0; the class does not fix which
        /// numbers it takes.
        /// </summary>
        public int coverFlag { get; set; }
        public decimal? outdoorReferralLimit { get; set; }
        public decimal? mainPrizeReferralLimit { get; set; }
        public string AncillaryPrizeValueid1Order { get; set; }
        public string AncillaryPrizeValueid2Order { get; set; }
        public string AncillaryPrizeValueid3Order { get; set; }
        public string AncillaryPrizeValueid4Order { get; set; }
        public string AncillaryPrizeValueid5Order { get; set; }
    }
}
