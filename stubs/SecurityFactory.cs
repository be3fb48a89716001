// Stand-in for sign-in: the caller sets CurrentIdentity when a user signs in.
namespace Encore.Security
{
    public static class SecurityFactory
    {
        private static readonly SecurityBase Instance = new();

        public static SecurityBase GetSecurityBaseInstance()
        {
            return Instance;
        }
    }

    public class SecurityBase
    {
        public Identity CurrentIdentity { get; set; }
    }

    public class Identity
    {
        public int CompanyId { get; set; }
    }
}
