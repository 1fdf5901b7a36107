/*
 * Declares a directory check: Validate takes a username and password and returns a
 * System.DirectoryServices DirectoryEntry.
 */
using Microsoft.Extensions.Logging;
using Serenity.Abstractions;
using Serenity.Data;
using System.DirectoryServices;

namespace SerenityInduk.Administration
{
    public interface IDirectoryService
    {
        DirectoryEntry Validate(string username, string password);
    }
}
