using Svg;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.Utils.Svg;
using SvgImage = DevExpress.Utils.Svg.SvgImage;
using TalvoNix.CommonStrings;
using TalvoNix.UtilityServices.Configuration;

namespace TalvoNix.UserInterface
{
    /// <summary>
    /// Utilities for images
    /// </summary>
    public class ImageUtility
    {
        /// <summary>
        /// Default size for icons drawn from vector files when the caller gives none; bitmaps keep
        /// their own size.
        /// </summary>
        public static readonly Size IconSize = new Size(16, 16);
        public static readonly Size PickerIconSize = new Size(11, 11);
        public static readonly Size WideIconSize = new Size(46, 16);

        /// <summary>
        /// Gets the image based on the image name
        /// </summary>
        /// <param name="imageName">The image name</param>
        /// <param name="logMissingImage"></param>
        /// <returns></returns>
        public static Bitmap GetImage(string imageName, bool logMissingImage = true)
        {
            return GetImage(imageName, IconSize, logMissingImage);
        }

        /// <summary>
        /// Gets the vector image based on the image name
        /// </summary>
        /// <param name="imageName">The image name</param>
        /// <param name="overrideColor"></param>
        /// <param name="logMissingImage"></param>
        /// <returns></returns>
        public static Bitmap GetImage(string imageName, Color overrideColor, bool logMissingImage = true)
        {
            return GetImage(imageName, IconSize, overrideColor, logMissingImage);
        }

        /// <summary>
        /// Gets the vector image based on the image name
        /// </summary>
        /// <param name="imageName">The image name</param>
        /// <param name="vectorSize">Determines the image output size</param>
        /// <param name="logMissingImage"></param>
        /// <returns></returns>
        public static Bitmap GetImage(string imageName, Size vectorSize, bool logMissingImage = true)
        {
            return GetImage(imageName, vectorSize, Color.Empty, logMissingImage);
        }

        public static Bitmap GetPickerImage(string imageName, bool logMissingImage = true)
        {
            return GetImage(imageName, PickerIconSize, logMissingImage);
        }

        /// <summary>
        /// Gets the vector image based on the image name
        /// </summary>
        /// <param name="imageName">The image name</param>
        /// <param name="vectorSize">Determines the image output size</param>
        /// <param name="overrideColor">Overrides the color of the image to the color provided</param>
        /// <param name="logMissingImage"></param>
        /// <returns></returns>
        public static Bitmap GetImage(string imageName, Size vectorSize, Color overrideColor, bool logMissingImage = true)
        {
            if (Utility.IsVisualStudioDesigner)
            {
                return null;
            }

            // The vector file is tried first so an icon with both forms is drawn at the requested
            // size and color; a null here (no vector file, designer mode, or a load failure) falls
            // back to the bitmap.
            Bitmap image = GetImageIfSVGExists(imageName, vectorSize, overrideColor, logMissingImage);

            if (image == null)
            {
                // The bitmap fallback ignores vectorSize and overrideColor, so the caller gets the
                // file at its own pixel size and colors.
                image = GetBitmapImage(imageName, logMissingImage);
            }

            return image;
        }

        /// <summary>
        /// Gets the image based on the image name
        /// </summary>
        /// <param name="imageName">The image name</param>
        /// <param name="logMissingImage"></param>
        /// <returns></returns>
        public static Bitmap GetBitmapImage(string imageName, bool logMissingImage = true)
        {
            Bitmap image = null;

            // A null, empty or blank name returns null without logging, as does designer mode.
            if (!Utility.IsVisualStudioDesigner && !string.IsNullOrWhiteSpace(imageName))
            {
                try
                {
                    String imageFileName = GetImagePath(imageName);

                    if (File.Exists(imageFileName))
                    {
                        image = new Bitmap(imageFileName);
                    }
                    else if (logMissingImage)
                    {
                        // The stack trace is logged with the missing path so the caller that asked
                        // for the image can be found.
                        LogManager.Log(Level.Warn, $"Could not find image \"{imageFileName}\".{Environment.NewLine}{new System.Diagnostics.StackTrace(true)}");
                    }
                }
                catch (Exception e)
                {
                    LogManager.Log(Level.Warn, e.ToString());
                    LogManager.Log(Level.Warn, "Could not load image \"{0}\"", imageName);
                }
            }

            return image;
        }

        /// <summary>
        /// Gets the vector image based on the image name
        /// </summary>
        /// <param name="imageName">The image name</param>
        /// <param name="vectorSize">Determines the image output size</param>
        /// <param name="overrideColor">Overrides the color of the image to the color provided</param>
        /// <param name="logMissingImage"></param>
        /// <returns></returns>
        private static Bitmap GetImageIfSVGExists(string imageName, Size vectorSize, Color overrideColor, bool logMissingImage = true)
        {
            Bitmap image = null;

            //only do this if we are not in designer mode and a valid string was passed to this method
            if (!Utility.IsVisualStudioDesigner && !string.IsNullOrWhiteSpace(imageName))
            {
                //always look for svg versions of passed images
                imageName = Path.ChangeExtension(imageName, ".svg");
                try
                {
                    String imageFileName = GetImagePath(imageName);

                    if (File.Exists(imageFileName))
                    {
                        var svgDocument = SvgDocument.Open(imageFileName);

                        // Color.Empty means no override, so the colors stored in the file are
                        // kept.
                        if (overrideColor != Color.Empty)
                        {
                            // One color server is shared by every recolored element, so all
                            // filled, stroked and gradient parts end up in the single override
                            // color.
                            ProcessNodes(svgDocument.Descendants(), new SvgColourServer(overrideColor));
                        }

                        // The document is drawn to a new bitmap of exactly the requested width and
                        // height, for example 16 by 16 for IconSize or 11 by 11 for a picker icon.
                        image = svgDocument.Draw(vectorSize.Width, vectorSize.Height);
                    }
                    else if (logMissingImage)
                    {
                        // When the vector file is missing this warning is logged even though the
                        // bitmap fallback may then succeed; callers of GetImage that expect
                        // bitmap-only icons get this warning unless logMissingImage is false.
                        LogManager.Log(Level.Warn, $"Could not find image \"{imageFileName}\".{Environment.NewLine}{new System.Diagnostics.StackTrace(true)}");
                    }
                }
                catch (Exception e)
                {
                    LogManager.Log(Level.Warn, e.ToString());
                    LogManager.Log(Level.Warn, "Could not load image \"{0}\"", imageName);
                }
            }

            return image;
        }

        /// <summary>
        /// Gets the vector image based on the image name
        /// </summary>
        /// <param name="imageName">The image name</param>
        /// <param name="logMissingImage"></param>
        /// <returns></returns>
        public static SvgImage GetSvgImage(string imageName, bool logMissingImage = true)
        {
            SvgImage image = null;

            //only do this if we are not in designer mode and a valid string was passed to this method
            if (!Utility.IsVisualStudioDesigner && !string.IsNullOrWhiteSpace(imageName))
            {
                //always look for svg versions of passed images
                imageName = Path.ChangeExtension(imageName, ".svg");
                try
                {
                    String imageFileName = GetImagePath(imageName);

                    if (File.Exists(imageFileName))
                    {
                        image = SvgImage.FromFile(imageFileName);
                    }
                    else if (logMissingImage)
                    {
                        LogManager.Log(Level.Warn, $"Could not find image \"{imageFileName}\".{Environment.NewLine}{new System.Diagnostics.StackTrace(true)}");
                    }
                }
                catch (Exception e)
                {
                    LogManager.Log(Level.Warn, e.ToString());
                    LogManager.Log(Level.Warn, "Could not load image \"{0}\"", imageName);
                }
            }

            return image;
        }

        /// <summary>
        /// Gets the full path to the passed in image name
        /// </summary>
        /// <param name="imageName">The image name</param>
        /// <returns></returns>
        static string GetImagePath(string imageName)
        {
            // Images are always resolved under the install path's resources and images folders, so
            // a name may contain a subfolder but is taken relative to that folder.
            return Path.Combine(AppConfiguration.Instance.InstallPath, Tokens.FoldersAndFiles.FolderNameAppResources, Tokens.FoldersAndFiles.FolderNameImages, imageName);
        }

        /// <summary>
        /// Changes nodes color to desired color
        /// </summary>
        static void ProcessNodes(IEnumerable<SvgElement> nodes, SvgPaintServer colorServer)
        {
            foreach (var node in nodes)
            {
                // Paints set to none are left alone, so transparent fills and absent strokes stay
                // invisible instead of being painted with the override color.
                if (node.Fill != SvgPaintServer.None)
                {
                    node.Fill = colorServer;
                }

                if (node.Color != SvgPaintServer.None)
                {
                    node.Color = colorServer;
                }

                if (node is SvgGradientStop stop && stop.StopColor != SvgPaintServer.None)
                {
                    stop.StopColor = colorServer;
                }

                if (node.Stroke != SvgPaintServer.None)
                {
                    node.Stroke = colorServer;
                }

                // Descendants are visited again below each node, so deeper elements may be
                // recolored more than once; the result is the same because the same server is
                // assigned each time.
                ProcessNodes(node.Descendants(), colorServer);
            }
        }
    }
}
