using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using Serenity;
using Serenity.Abstractions;
using Serenity.Data;
using System.Collections.Concurrent;
using System.Data.Common;
using System.DirectoryServices;
using System.Security.Cryptography;

namespace SerenityInduk.Administration
{
    public interface IUserPasswordValidator
    {
        /// <summary>
        /// username is passed by ref so the validator can hand back a normalized or resolved name
        /// to the caller.
        /// </summary>
        PasswordValidationResult Validate(ref string username, string password);
    }

    /// <summary>
    /// Only Valid means success; every other member names a distinct reason the login was refused.
    /// </summary>
    public enum PasswordValidationResult
    {
        EmptyUsername,
        EmptyPassword,
        InactiveUser,
        UnknownSource,
        Throttle,
        DirectoryError,
        Invalid,
        Valid
    }

    /// <summary>
    /// Explicit values start at 1, so a stored zero matches neither method.
    /// </summary>
    public enum TwoFactorAuthType
    {
        Email = 1,
        SMS = 2
    }
}
