/*
 * Extracts the icon Windows associates with a file and returns it as a Base64 string. Every
 * failure path yields an empty string instead of an exception.
 */
namespace Torritix.Jalrifen.Agent.Plugin.Common.Utilities
{
    using Torritix.Client.Framework.Common;
    using System;
    using System.Drawing;
    using System.IO;

    public class AppIcon
    {
        /// <summary>
        /// Result is empty when the file is missing, no icon is returned, the saved stream has zero
        /// bytes, or any exception occurs.
        /// </summary>
        public static string GetIcon(string filePath, ILog log)
        {
            // The bare file name is used only in the exception message. The missing-file warning
            // uses the full path.
            string fileName = Path.GetFileName(filePath);
            string base64Str = string.Empty;
            
            try
            {
                if (File.Exists(filePath))
                {
                    Icon iconImage = Icon.ExtractAssociatedIcon(filePath);
                    if (iconImage != null)
                    {
                        using (var stream = new MemoryStream())
                        {
                            // Icon.Save writes the icon in .ico format, so the Base64 text encodes
                            // an .ico file.
                            iconImage.Save(stream);
                            byte[] imageData = stream.ToArray();
                            if (imageData.Length > 0)
                            {
                                base64Str = Convert.ToBase64String(imageData);
                            }
                        }
                    }
                }
                else
                {
                    log?.Warning("GetIcon: Coudln't load icon because file is missing: \"" + filePath + "\".");
                }
                
            }
            catch (Exception exc)
            {
                log?.Error($"{nameof(GetIcon)}: Exception occurred while obtaining icon info for \"{fileName}\": {exc.Message}");
                log?.Trace($"GetIcon: Stack Trace: {exc.StackTrace}");
            }

            return base64Str;
        }
    }
}
