using Serenity.Abstractions;
using SerenityInduk.Web.Modules.Administration.Tenant.StatusUserEnum;

namespace SerenityInduk
{
    /// <summary>
    /// The signed-in user as the user retrieve service reads it from the users table.
    /// </summary>
    public class UserDefinition : IUserDefinition
    {
        public string Id => UserId.ToString();

        public int UserId { get; set; }

        public string Username { get; set; }

        public string DisplayName { get; set; }

        public string Email { get; set; }

        public int TenantId { get; set; }

        /// <summary>
        /// StatusUserEnum: 0 Aktif, 1 Blokir.
        /// </summary>
        public short Status { get; set; }

        public short IsActive => (short)(Status == (short)StatusUserEnum.Blokir ? 0 : 1);
    }
}
