using System;
using System.Collections.Generic;
using System.IO;

namespace GarriTec.Utils
{
    /// <summary>
    /// Writes the pack folder: content.xml, setup2.xml and copies of the picked files at the
    /// places content.xml names, with %PLATFORM% read as the folder x64 and each .rpf as a folder
    /// of that name, which the user packs into an archive afterwards.
    /// </summary>
    static class Dlc
    {
        /// <summary>
        /// SavePath must not exist yet; Main checks that before calling. Type is "Map" or
        /// "Vehicle", as GenerateMetaData compares it.
        /// </summary>
        public static void Create(string type, string name, string savePath, VehicleMetaOptions options, List<string> metaFiles, List<string> vehicleFiles, List<string> modFiles, List<string> mapFiles)
        {
            Directory.CreateDirectory(savePath);
            File.WriteAllText(Path.Combine(savePath, "content.xml"), GenerateMetaData.GenerateContentXML(name, type, options));
            File.WriteAllText(Path.Combine(savePath, "setup2.xml"), GenerateMetaData.GenerateSetup2XML(name, type));
            string platformPath = Path.Combine(savePath, "x64");

            // A folder is made only when a file goes into it, so no empty archive folder is left.
            void CopyFiles(IEnumerable<string> files, string folder)
            {
                foreach (string file in files)
                {
                    Directory.CreateDirectory(folder);
                    File.Copy(file, Path.Combine(folder, Path.GetFileName(file)));
                }
            }

            if (type == "Map")
            {
                CopyFiles(mapFiles, Path.Combine(platformPath, "levels", "gta5", name + ".rpf"));
            }
            else if (type == "Vehicle")
            {
                // content.xml names vehiclelayouts.meta under data/ai/ and every other .meta under
                // data/.
                Func<string, bool> isLayouts = f => Path.GetFileName(f).Equals("vehiclelayouts.meta", StringComparison.OrdinalIgnoreCase);
                CopyFiles(metaFiles.FindAll(f => !isLayouts(f)), Path.Combine(savePath, "data"));
                CopyFiles(metaFiles.FindAll(f => isLayouts(f)), Path.Combine(savePath, "data", "ai"));
                CopyFiles(vehicleFiles, Path.Combine(platformPath, name + ".rpf"));
                CopyFiles(modFiles, Path.Combine(platformPath, name + "_mods.rpf"));
            }
        }
    }
}
