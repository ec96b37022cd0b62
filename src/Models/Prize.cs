/*
 * Describes one prize on a declaration: its value and description as text, plus attempt, dice,
 * digit and feature-picking settings, with a nullable PrizeId.
 */
namespace HoleInOneAdminAPI.Models
{
    public class Prize
    {
        public int? PrizeId { get; set; }
        public int DeclarationId { get; set; }
        public string PrizeValue { get; set; }
        public string PrizeDescription { get; set; }
        public int NoOfAttempts { get; set; }
        public int NoOfDice { get; set; }
        public string DiceMarking { get; set; }
        public string NoMatchFormat { get; set; }
        public int NoOfDigits { get; set; }
        public int NoOfFeatures { get; set; }
        public int FeaturesToPicked { get; set; }
        public string OrderToPicked { get; set; }
    }
}
