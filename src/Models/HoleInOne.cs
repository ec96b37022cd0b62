/*
 * Flat data holder for the hole-in-one details attached to one declaration by DeclarationId:
 * player and round counts, a first tee time, a main and a second prize hole, and five ancillary
 * prize holes laid out as numbered fixed slots. Prize values and the tee time are strings, while
 * lengths, hole numbers and counts are Int32 and read 0 when unset.
 */
using System;

namespace HoleInOneAdminAPI.Models
{
    public class HoleInOne
    {
        /// <summary>
        /// Nullable, so the details can be sent with no id of their own, while DeclarationId cannot
        /// be null.
        /// </summary>
        public Int32? HoleInOneDetailsId { get; set; }
        public Int32 DeclarationId { get; set; }
        public Int32 NoOfPlayers { get; set; }
        public Int32 NoOfRound { get; set; }
        public Int32 NoOfTour { get; set; }
        public Int32 NoOfAmateurs { get; set; }
        public Int32 NoOfClub { get; set; }

        public string FirstTeeTime { get; set; }
        public Int32 MainHoleLength { get; set; }
        public Int32 MainHoleNumber { get; set; }
        public string MainHolePrizeDescription { get; set; }
        public string MainHolePrizeValue { get; set; }
        public Int32 SecondHoleLength { get; set; }
        public Int32 SecondHoleNumber { get; set; }
        public string SecondPrizeDescription { get; set; }
        public string SecondPrizeValue { get; set; }
        /// <summary>
        /// Each ancillary slot, Hole1 to Hole5, repeats the same four members; there is no list, so
        /// a sixth slot would need new properties.
        /// </summary>
        public Int32 Hole1AncillaryPrizeId { get; set; }
        public Int32 Hole1HoleLength { get; set; }
        public Int32 Hole1HoleNumber { get; set; }
        public string Hole1PrizeValue { get; set; }
        public Int32 Hole2AncillaryPrizeId { get; set; }
        public Int32 Hole2HoleLength { get; set; }
        public Int32 Hole2HoleNumber { get; set; }
        public string Hole2PrizeValue { get; set; }
        public Int32 Hole3AncillaryPrizeId { get; set; }
        public Int32 Hole3HoleLength { get; set; }
        public Int32 Hole3HoleNumber { get; set; }
        public string Hole3PrizeValue { get; set; }
        public Int32 Hole4AncillaryPrizeId { get; set; }
        public Int32 Hole4HoleLength { get; set; }
        public Int32 Hole4HoleNumber { get; set; }
        public string Hole4PrizeValue { get; set; }
        public Int32 Hole5AncillaryPrizeId { get; set; }
        public Int32 Hole5HoleLength { get; set; }
        public Int32 Hole5HoleNumber { get; set; }
        public string Hole5PrizeValue { get; set; }
    }
}
