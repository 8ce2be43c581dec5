namespace TorvoRa.Helper
{
    class SecurityHelper
    {
    }
}
