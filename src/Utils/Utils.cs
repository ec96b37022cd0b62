using System.Security.Claims;

namespace HoleInOneAdminAPI.Utils
{
    public class Utils
    {
        /// <summary>
        /// The claim's value as a whole number, or defaultValue when the claim is missing or its
        /// value is not a whole number.
        /// </summary>
        public static int CheckInteger(Claim claim, int defaultValue)
        {
            int value;
            return claim != null && int.TryParse(claim.Value, out value) ? value : defaultValue;
        }
    }
}
