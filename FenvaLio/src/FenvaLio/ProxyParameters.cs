/*
 * Holds proxy credentials as a user name and a password string.
 */
namespace FenvaLio
{
    public class ProxyParameters
    {
        public string UserName { get; set; }
        public string Password { get; set; }
    }
}
