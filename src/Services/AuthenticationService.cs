using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net.Configuration;
using System.Net.Mail;
using HoleInOneAdminAPI.Models;
using HoleInOneAdminAPI.Utils;
using Newtonsoft.Json.Linq;

namespace HoleInOneAdminAPI.Services
{
    /// <summary>
    /// Checks a user's credentials with the user data service, and keeps and mails the one-time
    /// passwords (the latest per email address, in memory) that complete the sign-in.
    /// </summary>
    public class AuthenticationService
    {
        private static readonly Dictionary<string, int> otps = new Dictionary<string, int>();
        private static readonly Random random = new Random();

        /// <summary>
        /// The user with that name and password (UserID, UserName, Email, RoleName), or null.
        /// </summary>
        public UserAccess ValidateUser(string userName, string password)
        {
            string baseURL = ConfigurationManager.AppSettings["APIBaseURLUser"];
            var credentials = new UserAccess { UserName = userName, Password = password };
            var result = (JToken)new HttpClientHelper().PostRequest(baseURL, "api/user/validateuser", credentials).Result;
            return result == null ? null : result.ToObject<UserAccess>();
        }

        /// <summary>
        /// Makes a new 6-digit OTP for the email address, replacing any earlier one, and mails it
        /// as system.net/mailSettings say.
        /// </summary>
        public void SendOTP(string email)
        {
            int otp;
            lock (otps)
            {
                otp = random.Next(100000, 1000000);
                otps[email] = otp;
            }
            var message = new MailMessage();
            message.To.Add(email);
            message.Subject = "Your one-time password";
            message.Body = "Your one-time password is " + otp;
            using (var smtpClient = new SmtpClient())
            {
                // Mono's SmtpClient reads the host from mailSettings but not the delivery method.
                var settings = (SmtpSection)ConfigurationManager.GetSection("system.net/mailSettings/smtp");
                smtpClient.DeliveryMethod = settings.DeliveryMethod;
                smtpClient.PickupDirectoryLocation = settings.SpecifiedPickupDirectory.PickupDirectoryLocation;
                smtpClient.Send(message);
            }
        }

        public string ResendOTP(string email)
        {
            SendOTP(email);
            return email + Constants.OTP_REGENERATED;
        }

        /// <summary>
        /// 1 when otp is the latest one made for the email address, which is then used up; else 0.
        /// </summary>
        public int ValidateOTP(int otp, string email)
        {
            lock (otps)
            {
                int stored;
                if (otps.TryGetValue(email, out stored) && stored == otp)
                {
                    otps.Remove(email);
                    return 1;
                }
                return 0;
            }
        }
    }
}
