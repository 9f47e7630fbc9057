using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System;
using System.ComponentModel.Composition;
using System.IO;
using System.Threading.Tasks;
using Valvovo.Net.Data;
using Valvovo.Printing.Data;
using Valvovo.Printing.Localization;
using Valvovo.Printing.Model;
using Microsoft.Win32;

namespace Valvovo.Printing.Services
{
	/// <summary>
	/// Represents service for <see cref="DocumentInfo"/>.
	/// </summary>
	internal static class DocumentInfoService
	{
		/// <summary>
		/// Loads document information list from database.
		/// </summary>
		/// <param name="configId">Specified designer configuration ID.</param>
		/// <returns>Document information list task.</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static async Task<IEnumerable<DocumentInfo>> LoadFromDatabaseAsync(Guid configId)
		{
			// get docs
			var repo = new DocumentRepository();
			// The list is filtered by the current database user as well as by the configuration.
			var userId = ValvovoDb.GetCurrentUser().Id;

			return await repo.GetInfoListAsync(configId, userId);
		}

		/// <summary>
		/// Loads document information list from disk.
		/// </summary>
		/// <param name="configId">Specified configuration ID.</param>
		/// <param name="templatesPath">Specified templates path.</param>
		/// <returns>Document information list.</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static async Task<IEnumerable<DocumentInfo>> LoadFromDiskAsync(Guid configId, string templatesPath)
		{
			return await Task.Run(() =>
			{
				// load documents
				var res = new List<DocumentInfo>();

				// Registry paths win over templatesPath only when both values exist; if either is
				// missing, or there is no registry (not Windows), the given folder is used.
				string rootPath = null;
				string registrySubPath = null;
				if (OperatingSystem.IsWindows())
				{
					string userKey = @"HKEY_CURRENT_USER\";
					rootPath = (string)Registry.GetValue(userKey + Constants.TemplatesPathRegistryKey, Constants.TemplatesPathRegistryValue, null);
					registrySubPath = (string)Registry.GetValue(userKey + Constants.RichDocumentsRegistryKey + @"\" + configId.ToString(), Constants.RichDocumentsRegistryValue, null);
				}
				string path = string.Empty;

				if (rootPath != null && registrySubPath != null)
				{
					// The final folder is root, then the templates folder, then the
					// per-configuration subfolder, e.g. root\Templates\Sub.
					path = Path.Combine(rootPath, Constants.TemplatesFolder, registrySubPath);
				}
				else
				{
					path = templatesPath;
				}

				// The blank template is always first and marked ready, even when no folder is
				// found.
				res.Add(new DocumentInfo() { Name = Localizer.GetString("UI_ComposerNewDocumentTemplate"), Path = Constants.TemplateBlankName, IsReady = true });
				if (Directory.Exists(path))
				{
					foreach (var fileName in Directory.EnumerateFiles(path, "*" + Constants.TemplatesExtension))
					{
						// Disk entries get an empty name and are not marked ready; only the path
						// is filled in.
						string documentName = string.Empty;
						res.Add(new DocumentInfo() { Name = documentName, Path = fileName });
					}
				}

				return res;
			}).ConfigureAwait(false);
		}
	}
}
