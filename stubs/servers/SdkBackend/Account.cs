// Part of the SDK back-end stand-in: one account the service was told of (sign-up or guest).
namespace SdkBackend
{
    public class Account
    {
        public string AccountId;
        public string Email;
        /// <summary>As the SDK sends it: the lowercase MD5 hex of the password.</summary>
        public string PasswordHash;
        public string Token;
        public bool IsGuest;
    }
}
