/*
 * Declares a contract for objects carrying a readable and writable integer tenant identifier.
 */
namespace SerenityInduk
{
    public interface IMultiTenant
    {
        int TenantId { get; set; }
    }
}
