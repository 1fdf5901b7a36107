/*
 * Checks login credentials against a MySQL users table. Validate first rejects blank input, then
 * looks up the trimmed username, refuses blocked accounts, and compares the stored hash with one
 * that ComputeHash recomputes from the given password and the stored salt. On success it replaces
 * the caller's username, through the ref parameter, with the value stored in the row. The file
 * also declares the result codes and a two-factor type enum.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using MySql.Data.MySqlClient;
using Serenity;
using Serenity.Abstractions;
using Serenity.Data;
using System.Collections.Concurrent;
using System.Data.Common;
using System.DirectoryServices;
using System.Security.Cryptography;
using System;
using System.Text;
using SerenityInduk.Web.Modules.Administration.Tenant.StatusUserEnum;

namespace SerenityInduk.Administration
{
    public interface IUserPasswordValidator
    {
        PasswordValidationResult Validate(ref string username, string password);
    }

    /// <summary>
    /// Checks a user name and password against the site's own users table (salted PBKDF2 hashes).
    /// </summary>
    public class UserPasswordValidator : IUserPasswordValidator
    {
        public PasswordValidationResult Validate(ref string username, string password)
        {
            if (string.IsNullOrWhiteSpace(username))
                return PasswordValidationResult.EmptyUsername;

            if (string.IsNullOrEmpty(password))
                return PasswordValidationResult.EmptyPassword;

            using var connection = new MySqlConnection(Cfg.KoneksiDefault);
            connection.Open();
            using var command = new MySqlCommand(
                "select Username, PasswordHash, PasswordSalt, Status from users where Username=@Username", connection);
            // The lookup is parameterised and uses the trimmed name, so surrounding spaces in the
            // input do not cause a mismatch.
            command.Parameters.AddWithValue("@Username", username.Trim());
            using var reader = command.ExecuteReader();
            if (!reader.Read())
                return PasswordValidationResult.Invalid;

            // The block check runs before the password comparison, so a blocked account reports
            // InactiveUser even when the password is wrong; every other Status value passes.
            if (Convert.ToInt16(reader["Status"]) == (short)StatusUserEnum.Blokir)
                return PasswordValidationResult.InactiveUser;

            // A missing hash reads as null through the as-cast and never equals the computed
            // string, so the result is Invalid.
            if (reader["PasswordHash"] as string != ComputeHash(password, reader["PasswordSalt"] as string))
                return PasswordValidationResult.Invalid;

            // The stored spelling, for example its letter case, is written back to the caller in
            // place of the typed name.
            username = (string)reader["Username"];
            return PasswordValidationResult.Valid;
        }

        /// <summary>
        /// Derives 32 bytes with PBKDF2-SHA256 over 10000 iterations and Base64-encodes them into
        /// 44 characters; a null salt becomes an empty byte array.
        /// </summary>
        public static string ComputeHash(string password, string salt)
        {
            return Convert.ToBase64String(Rfc2898DeriveBytes.Pbkdf2(Encoding.UTF8.GetBytes(password),
                Convert.FromBase64String(salt ?? ""), 10000, HashAlgorithmName.SHA256, 32));
        }
    }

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

    public enum TwoFactorAuthType
    {
        Email = 1,
        SMS = 2
    }
}
