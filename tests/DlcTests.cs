/*
 * Checks the pack folder that Dlc.Create writes and the XML that GenerateMetaData returns for it.
 * The first two tests make picked source files under a random temporary folder and run Create for
 * a map pack and for a vehicle pack. They then compare content.xml and setup2.xml with fresh calls
 * to the generators and check that each copy sits in the folder its content.xml entry points to.
 * The third test calls the generators alone to check change-set names and which entries each
 * option flag adds.
 */
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using GarriTec.Utils;
using Xunit;

namespace GarriTec.Tests
{
    public class DlcTests
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so every test gets its own random folder and
        /// Create always finds its pack path not yet existing, as it requires.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        /// <summary>
        /// The file's content is its own name, so reading a copy shows which source it came from.
        /// </summary>
        private string Picked(string fileName)
        {
            string path = Path.Combine(folder, "picked", fileName);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, fileName);
            return path;
        }

        /// <summary>setup2.xml carries the time it was written, which the test cannot know.</summary>
        private static string WithoutTimeStamp(string xml) => Regex.Replace(xml, "<timeStamp>.*</timeStamp>", "");

        [Fact]
        public void MapPackHoldsItsXmlAndTheMapFilesInTheLevelArchiveFolder()
        {
            string pack = Path.Combine(folder, "my_map");
            List<string> mapFiles = new List<string> { Picked("house.ymap"), Picked("house.ytyp") };
            // Only mapFiles is filled, since Create copies nothing else for the Map type.
            Dlc.Create("Map", "my_map", pack, new VehicleMetaOptions(), new List<string>(), new List<string>(), new List<string>(), mapFiles);

            Assert.Equal(GenerateMetaData.GenerateContentXML("my_map", "Map", new VehicleMetaOptions()), File.ReadAllText(Path.Combine(pack, "content.xml")));
            Assert.Equal(WithoutTimeStamp(GenerateMetaData.GenerateSetup2XML("my_map", "Map")), WithoutTimeStamp(File.ReadAllText(Path.Combine(pack, "setup2.xml"))));
            // The copy lands in the folder standing for the level archive my_map.rpf under x64 and
            // holds the source's text.
            Assert.Equal("house.ymap", File.ReadAllText(Path.Combine(pack, "x64", "levels", "gta5", "my_map.rpf", "house.ymap")));
            Assert.True(File.Exists(Path.Combine(pack, "x64", "levels", "gta5", "my_map.rpf", "house.ytyp")));
            // The source stays in place, because Create copies and does not move.
            Assert.True(File.Exists(mapFiles[0]));
        }

        [Fact]
        public void VehiclePackPutsEachFileWhereContentXmlNamesIt()
        {
            string pack = Path.Combine(folder, "my_car");
            VehicleMetaOptions options = new VehicleMetaOptions { RequiresVehicles = true, RequiresHandling = true, RequiresVehicleLayouts = true, RequiresModsRpf = true };
            List<string> metaFiles = new List<string> { Picked("vehicles.meta"), Picked("handling.meta"), Picked("vehiclelayouts.meta") };
            List<string> vehicleFiles = new List<string> { Picked("car.yft"), Picked("car.ytd") };
            List<string> modFiles = new List<string> { Picked("car_spoiler.yft") };
            Dlc.Create("Vehicle", "my_car", pack, options, metaFiles, vehicleFiles, modFiles, new List<string>());

            string content = File.ReadAllText(Path.Combine(pack, "content.xml"));
            Assert.Equal(GenerateMetaData.GenerateContentXML("my_car", "Vehicle", options), content);
            Assert.Contains("<Item>my_car_AUTOGEN</Item>", File.ReadAllText(Path.Combine(pack, "setup2.xml")));
            // Each path must be followed by '<', so it is the whole text of an element and not the
            // start of a longer path.
            foreach (string place in new[] { "data/vehicles.meta", "data/handling.meta", "data/ai/vehiclelayouts.meta", "%PLATFORM%/my_car.rpf", "%PLATFORM%/my_car_mods.rpf" })
            {
                Assert.Contains("dlc_my_car:/" + place + "<", content);
            }
            Assert.True(File.Exists(Path.Combine(pack, "data", "vehicles.meta")));
            Assert.True(File.Exists(Path.Combine(pack, "data", "handling.meta")));
            Assert.True(File.Exists(Path.Combine(pack, "data", "ai", "vehiclelayouts.meta")));
            // vehiclelayouts.meta goes only to data/ai and is not copied into data with the other
            // .meta files.
            Assert.False(File.Exists(Path.Combine(pack, "data", "vehiclelayouts.meta")));
            // %PLATFORM% in content.xml resolves to the x64 folder in the written pack.
            Assert.True(File.Exists(Path.Combine(pack, "x64", "my_car.rpf", "car.yft")));
            Assert.True(File.Exists(Path.Combine(pack, "x64", "my_car.rpf", "car.ytd")));
            Assert.True(File.Exists(Path.Combine(pack, "x64", "my_car_mods.rpf", "car_spoiler.yft")));
        }

        [Fact]
        public void ContentAndSetupAgreeOnTheChangeSetAndDeclareOnlyFlaggedFiles()
        {
            // A map pack names its change set CCS_<name>_NG_STREAMING_MAP in both files, and null
            // options are accepted for Map.
            Assert.Contains("<changeSetName>CCS_pack_NG_STREAMING_MAP</changeSetName>", GenerateMetaData.GenerateContentXML("pack", "Map", null));
            Assert.Contains("<Item>CCS_pack_NG_STREAMING_MAP</Item>", GenerateMetaData.GenerateSetup2XML("pack", "Map"));
            Assert.Contains("<Item>pack_AUTOGEN</Item>", GenerateMetaData.GenerateSetup2XML("pack", "Vehicle"));

            // With only RequiresHandling set, the file entries are handling.meta and the main
            // pack.rpf, which has no flag of its own.
            string handlingOnly = GenerateMetaData.GenerateContentXML("pack", "Vehicle", new VehicleMetaOptions { RequiresHandling = true });
            Assert.Contains("<changeSetName>pack_AUTOGEN</changeSetName>", handlingOnly);
            Assert.Contains("<filename>dlc_pack:/data/handling.meta</filename>", handlingOnly);
            Assert.Contains("<Item>dlc_pack:/data/handling.meta</Item>", handlingOnly);
            Assert.Contains("<Item>dlc_pack:/%PLATFORM%/pack.rpf</Item>", handlingOnly);
            // None of the other meta names and no mods archive may appear while their flags are
            // unset.
            foreach (string file in new[] { "vehicles.meta", "carcols.meta", "carvariations.meta", "dlctext.meta", "vehiclelayouts.meta", "_mods.rpf" })
            {
                Assert.DoesNotContain(file, handlingOnly);
            }

            // RequiresModsRpf alone adds pack_mods.rpf both as a filename and as an item.
            string withMods = GenerateMetaData.GenerateContentXML("pack", "Vehicle", new VehicleMetaOptions { RequiresModsRpf = true });
            Assert.Contains("<filename>dlc_pack:/%PLATFORM%/pack_mods.rpf</filename>", withMods);
            Assert.Contains("<Item>dlc_pack:/%PLATFORM%/pack_mods.rpf</Item>", withMods);
        }
    }
}
