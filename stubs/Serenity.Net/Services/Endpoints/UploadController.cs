// Stand-in for Serenity's upload handling: the temporary upload the client's upload editors post to, the move of
// temporary files into the upload folder on save (by the field's FilenameFormat), and downloads from that folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.StaticFiles;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Serenity.Abstractions;
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Services;

namespace Serenity.Web
{
    public class FileController : Controller
    {
        /// <summary>Stores one posted file under temporary/ with a new unique name.</summary>
        [HttpPost, Route("File/TemporaryUpload")]
        public async Task<IActionResult> TemporaryUpload()
        {
            if (User.Identity?.IsAuthenticated != true)
                return ServiceEndpoint.ErrorResult(401, "NotLoggedIn", "You are not logged in or your session has expired.");
            var file = Request.HasFormContentType ? Request.Form.Files.FirstOrDefault() : null;
            if (file == null)
                return ServiceEndpoint.ErrorResult(400, "Validation", "No file was uploaded.");

            var name = Guid.NewGuid().ToString("N") + Path.GetExtension(Path.GetFileName(file.FileName));
            var folder = Path.Combine(UploadStorage.Root(HttpContext.RequestServices), UploadStorage.Temporary);
            Directory.CreateDirectory(folder);
            using (var stream = System.IO.File.Create(Path.Combine(folder, name)))
                await file.CopyToAsync(stream);
            // IsImage is always false and no thumbnail is written here, unlike Serenity, whose
            // temporary upload checks whether the file is an image, reports its size and writes a
            // _t.jpg thumbnail beside it.
            return Json(new { TemporaryFile = UploadStorage.Temporary + "/" + name, Size = file.Length, IsImage = false },
                ServiceEndpoint.JsonOptions);
        }

        [HttpGet, Route("upload/{**path}")]
        public IActionResult Download(string path)
        {
            if (User.Identity?.IsAuthenticated != true)
                return Challenge();
            var root = UploadStorage.Root(HttpContext.RequestServices);
            var full = UploadStorage.Inside(root, path ?? "");
            // An image's thumbnail (name_t.jpg beside it, as the client asks for one) is served as the image itself.
            if (full != null && !System.IO.File.Exists(full) && full.EndsWith("_t.jpg", StringComparison.Ordinal))
                full = new[] { ".jpg", ".jpeg", ".gif", ".png", ".webp" }.SelectMany(e => new[] { e, e.ToUpperInvariant() })
                    .Select(e => full[..^6] + e).FirstOrDefault(System.IO.File.Exists) ?? full;
            if (full == null || !System.IO.File.Exists(full))
                return NotFound();
            if (!new FileExtensionContentTypeProvider().TryGetContentType(full, out var contentType))
                contentType = "application/octet-stream";
            return PhysicalFile(full, contentType);
        }
    }

    /// <summary>The upload folder (setting UploadSettings:Path, default App_Data/upload under the content root).</summary>
    public static class UploadStorage
    {
        public const string Temporary = "temporary";

        public static string Root(IServiceProvider services)
        {
            var path = services.GetService<IConfiguration>()?["UploadSettings:Path"] ?? "App_Data/upload";
            var contentRoot = services.GetService<IWebHostEnvironment>()?.ContentRootPath ?? AppContext.BaseDirectory;
            return Path.GetFullPath(Path.Combine(contentRoot, path));
        }

        /// <summary>The full path of a relative name, or null when it would leave the folder.</summary>
        internal static string Inside(string folder, string relative)
        {
            var full = Path.GetFullPath(Path.Combine(folder, relative));
            return full.StartsWith(folder.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar, StringComparison.Ordinal) ? full : null;
        }

        /// <summary>
        /// For each assigned [MultipleFileUploadEditor] field of a row being saved: moves every temporary/ file of its
        /// JSON value [{Filename, OriginalName}] to FilenameFormat, where |TenantId| is the row's tenant (else the user's),
        /// {4} the original file name and ~ the temporary file's unique name, and stores the new names. On update, with
        /// CopyToHistory, files dropped from the value are moved under history/ once the transaction commits.
        /// </summary>
        internal static void MoveTemporaryFiles(IRequestContext context, IUnitOfWork uow, IRow row, IRow old)
        {
            foreach (var field in row.Fields.AllFields.Where(f => f.IsTableField && f.ValueType == typeof(string) && row.IsAssigned(f)))
            {
                var editor = field.Property?.GetCustomAttribute<MultipleFileUploadEditorAttribute>();
                if (editor == null)
                    continue;
                var services = context.Services;
                var root = Root(services);
                var items = Parse(row.GetFieldValue(field) as string);
                var moved = false;
                foreach (var item in items.OfType<JsonObject>())
                {
                    var filename = (string)item["Filename"];
                    if (filename == null || !filename.StartsWith(Temporary + "/", StringComparison.Ordinal))
                        continue;
                    var source = Inside(Path.Combine(root, Temporary), filename.Substring(Temporary.Length + 1));
                    if (source == null || !System.IO.File.Exists(source))
                        throw new ValidationError("Validation", field.PropertyName, "The uploaded file was not found: " + filename);

                    var original = string.Concat(Path.GetFileName((string)item["OriginalName"] ?? "").Split(Path.GetInvalidFileNameChars()));
                    // Only |TenantId|, ~ and {4} are filled in here, and ~ becomes the temporary
                    // file's own name; other placeholders such as {0} stay as written. Serenity's
                    // upload formatting also fills in the row's ID and other values, and expands ~
                    // to its own default folder and name format.
                    var target = (editor.FilenameFormat ?? "~")
                        .Replace("|TenantId|", TenantOf(context, row, old))
                        .Replace("~", Path.GetFileName(source))
                        .Replace("{4}", original.Length > 0 ? original : Path.GetFileName(source));
                    var destination = Inside(root, target) ?? throw new ValidationError("Validation", field.PropertyName, "Invalid file name.");
                    for (var n = 1; System.IO.File.Exists(destination); n++)
                        destination = Path.Combine(Path.GetDirectoryName(destination), Path.GetFileNameWithoutExtension(target) +
                            " (" + n + ")" + Path.GetExtension(target));
                    Directory.CreateDirectory(Path.GetDirectoryName(destination));
                    System.IO.File.Move(source, destination);
                    uow.OnRollback(() => System.IO.File.Move(destination, source));
                    item["Filename"] = Path.GetRelativePath(root, destination).Replace(Path.DirectorySeparatorChar, '/');
                    moved = true;
                }
                if (moved)
                    row.SetFieldValue(field, items.ToJsonString());

                if (old == null || !editor.CopyToHistory)
                    continue;
                var kept = items.OfType<JsonObject>().Select(x => (string)x["Filename"]).ToHashSet();
                foreach (var dropped in Parse(old.GetFieldValue(field) as string).OfType<JsonObject>().Select(x => (string)x["Filename"])
                    .Where(x => x != null && !kept.Contains(x)))
                {
                    var file = Inside(root, dropped);
                    var history = Inside(root, "history/" + dropped);
                    if (file != null && history != null)
                        uow.OnCommit(() =>
                        {
                            if (!System.IO.File.Exists(file))
                                return;
                            Directory.CreateDirectory(Path.GetDirectoryName(history));
                            System.IO.File.Move(file, history, true);
                        });
                }
            }
        }

        private static JsonArray Parse(string value)
        {
            if (string.IsNullOrWhiteSpace(value) || !value.TrimStart().StartsWith("[", StringComparison.Ordinal))
                return new JsonArray();
            return JsonNode.Parse(value) as JsonArray ?? new JsonArray();
        }

        private static string TenantOf(IRequestContext context, IRow row, IRow old)
        {
            var tenantField = row.Fields.FindByPropertyName("TenantId");
            var tenant = tenantField == null ? null : row.GetFieldValue(tenantField) ?? old?.GetFieldValue(tenantField);
            if (tenant == null && context.User.GetIdentifier() is string id)
            {
                var user = context.Services.GetService<IUserRetrieveService>()?.ById(id);
                tenant = user?.GetType().GetProperty("TenantId")?.GetValue(user);
            }
            return Convert.ToString(tenant ?? 0, System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
