/*
 * Produces the text of two DLC descriptor XML documents, content.xml and setup2.xml, for a pack
 * whose Type is "Map" or "Vehicle". GenerateContentXML lists the pack's data files and one content
 * change set that enables them. GenerateSetup2XML names content.xml as its data file and groups
 * change sets by name. For both types one group entry spells the same name GenerateContentXML
 * gives its change set, so both documents must be generated with the same DlcName and Type.
 * VehicleMetaOptions flags decide which Vehicle data files appear, and output is built line by
 * line with tab indentation.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace GarriTec.Utils
{
    class GenerateMetaData
    {
        /// <summary>
        /// Builds content.xml in a fixed element order: empty header lists, dataFiles, one change
        /// set Item, then patchFiles. Type is compared case-sensitively, and any value other than
        /// "Map" or "Vehicle" gives empty dataFiles, an empty changeSetName and an empty
        /// filesToEnable. options is read only on the Vehicle path, so null works for Map but
        /// throws NullReferenceException for Vehicle. DlcName goes into paths and element text
        /// unescaped.
        /// </summary>
        public static string GenerateContentXML(string DlcName, string Type, VehicleMetaOptions options)
		{
			// For DlcName "mycar", dataPath is "dlc_mycar:/data/", dlcRpf is
			// "dlc_mycar:/%PLATFORM%/mycar.rpf" and mapRpf is
			// "dlc_mycar:/%PLATFORM%/levels/gta5/mycar.rpf"; the %PLATFORM% token is kept
			// literally in the output.
			string levelsPath = ":/%PLATFORM%/levels/gta5/";
			string dataPath = "dlc_" + DlcName + ":/data/";
			string aiPath = "dlc_" + DlcName + ":/data/ai/";
			string dlcRpf = "dlc_" + DlcName + ":/%PLATFORM%/" + DlcName + ".rpf";
			string modsRpf = "dlc_" + DlcName + ":/%PLATFORM%/" + DlcName + "_mods.rpf";
			string mapRpf = "dlc_" + DlcName + levelsPath + DlcName + ".rpf";
			// These are filled by the chosen branch but written only after dataFiles closes, so
			// each branch records its change set here instead of appending it directly.
			string changeSetName = "";
			List<string> changeSetExtras = new List<string>();
			List<string> filesToEnable = new List<string>();
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.AppendLine("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
			stringBuilder.AppendLine("<CDataFileMgr__ContentsOfDataFileXml>");
			stringBuilder.AppendLine("\t<disabledFiles />");
			stringBuilder.AppendLine("\t<includedXmlFiles />");
			stringBuilder.AppendLine("\t<includedDataFiles />");
			stringBuilder.AppendLine("\t<dataFiles>");
			if (Type == "Map")
			{
				// The map archive is the only data file for Map and, unlike the Vehicle entries,
				// is written with disabled false.
				stringBuilder.AppendLine("\t\t<Item>");
				stringBuilder.AppendLine("\t\t\t<filename>" + mapRpf + "</filename>");
				stringBuilder.AppendLine("\t\t\t<fileType>RPF_FILE</fileType>");
				stringBuilder.AppendLine("\t\t\t<overlay value=\"false\" />");
				stringBuilder.AppendLine("\t\t\t<disabled value=\"false\" />");
				stringBuilder.AppendLine("\t\t\t<persistent value=\"false\" />");
				stringBuilder.AppendLine("\t\t\t<contents>CONTENTS_DLC_MAP_DATA</contents>");
				stringBuilder.AppendLine("\t\t\t<contents>CONTENTS_DLC_INTERIOR_DATA</contents>");
				stringBuilder.AppendLine("\t\t</Item>");
				// This name must match the _NG_STREAMING_MAP entry GenerateSetup2XML writes in the
				// GROUP_UPDATE_STREAMING group.
				changeSetName = "CCS_" + DlcName + "_NG_STREAMING_MAP";
				filesToEnable.Add("\t\t\t\t<Item>" + mapRpf + "</Item>");
				// Execution conditions are emitted after filesToEnable inside the change set Item;
				// the level condition string is written as given.
				changeSetExtras.Add("\t\t\t<executionConditions>");
				changeSetExtras.Add("\t\t\t\t<activeChangesetConditions>");
				changeSetExtras.Add("\t\t\t\t</activeChangesetConditions>");
				changeSetExtras.Add("\t\t\t\t<genericConditions>$level=MO_JIM_L11</genericConditions>");
				changeSetExtras.Add("\t\t\t</executionConditions>");
			}
			else if (Type == "Vehicle")
			{
				// Each flag adds one metadata entry written with disabled true, leaving it off
				// until the change set below lists it in filesToEnable.
				if (options.RequiresVehicles)
				{
					stringBuilder.AppendLine("\t\t<Item>");
					stringBuilder.AppendLine("\t\t\t<filename>" + dataPath + "vehicles.meta</filename>");
					stringBuilder.AppendLine("\t\t\t<fileType>VEHICLE_METADATA_FILE</fileType>");
					stringBuilder.AppendLine("\t\t\t<overlay value=\"false\" />");
					stringBuilder.AppendLine("\t\t\t<disabled value=\"true\" />");
					stringBuilder.AppendLine("\t\t\t<persistent value=\"false\" />");
					stringBuilder.AppendLine("\t\t</Item>");
				}
				if (options.RequiresCarcols)
				{
					stringBuilder.AppendLine("\t\t<Item>");
					stringBuilder.AppendLine("\t\t\t<filename>" + dataPath + "carcols.meta</filename>");
					stringBuilder.AppendLine("\t\t\t<fileType>CARCOLS_FILE</fileType>");
					stringBuilder.AppendLine("\t\t\t<overlay value=\"false\" />");
					stringBuilder.AppendLine("\t\t\t<disabled value=\"true\" />");
					stringBuilder.AppendLine("\t\t\t<persistent value=\"false\" />");
					stringBuilder.AppendLine("\t\t</Item>");
				}
				if (options.RequiresCarvariations)
				{
					stringBuilder.AppendLine("\t\t<Item>");
					stringBuilder.AppendLine("\t\t\t<filename>" + dataPath + "carvariations.meta</filename>");
					stringBuilder.AppendLine("\t\t\t<fileType>VEHICLE_VARIATION_FILE</fileType>");
					stringBuilder.AppendLine("\t\t\t<overlay value=\"false\" />");
					stringBuilder.AppendLine("\t\t\t<disabled value=\"true\" />");
					stringBuilder.AppendLine("\t\t\t<persistent value=\"false\" />");
					stringBuilder.AppendLine("\t\t</Item>");
				}
				if (options.RequiresDlctext)
				{
					stringBuilder.AppendLine("\t\t<Item>");
					stringBuilder.AppendLine("\t\t\t<filename>" + dataPath + "dlctext.meta</filename>");
					stringBuilder.AppendLine("\t\t\t<fileType>TEXTFILE_METAFILE</fileType>");
					stringBuilder.AppendLine("\t\t\t<overlay value=\"false\" />");
					stringBuilder.AppendLine("\t\t\t<disabled value=\"true\" />");
					stringBuilder.AppendLine("\t\t\t<persistent value=\"false\" />");
					stringBuilder.AppendLine("\t\t</Item>");
				}
				if (options.RequiresHandling)
				{
					stringBuilder.AppendLine("\t\t<Item>");
					stringBuilder.AppendLine("\t\t\t<filename>" + dataPath + "handling.meta</filename>");
					stringBuilder.AppendLine("\t\t\t<fileType>HANDLING_FILE</fileType>");
					stringBuilder.AppendLine("\t\t\t<overlay value=\"false\" />");
					stringBuilder.AppendLine("\t\t\t<disabled value=\"true\" />");
					stringBuilder.AppendLine("\t\t\t<persistent value=\"false\" />");
					stringBuilder.AppendLine("\t\t</Item>");
				}
				if (options.RequiresVehicleLayouts)
				{
					stringBuilder.AppendLine("\t\t<Item>");
					// Vehicle layouts are the only file taken from the ai subfolder rather than
					// data.
					stringBuilder.AppendLine("\t\t\t<filename>" + aiPath + "vehiclelayouts.meta</filename>");
					stringBuilder.AppendLine("\t\t\t<fileType>VEHICLE_LAYOUTS_FILE</fileType>");
					stringBuilder.AppendLine("\t\t\t<overlay value=\"false\" />");
					stringBuilder.AppendLine("\t\t\t<disabled value=\"true\" />");
					stringBuilder.AppendLine("\t\t\t<persistent value=\"false\" />");
					stringBuilder.AppendLine("\t\t</Item>");
				}
				// The main archive is added for every Vehicle pack whatever the options, marked
				// persistent true like the optional mods archive.
				stringBuilder.AppendLine("\t\t<Item>");
				stringBuilder.AppendLine("\t\t\t<filename>" + dlcRpf + "</filename>");
				stringBuilder.AppendLine("\t\t\t<fileType>RPF_FILE</fileType>");
				stringBuilder.AppendLine("\t\t\t<overlay value=\"false\" />");
				stringBuilder.AppendLine("\t\t\t<disabled value=\"true\" />");
				stringBuilder.AppendLine("\t\t\t<persistent value=\"true\" />");
				stringBuilder.AppendLine("\t\t</Item>");
				if (options.RequiresModsRpf)
				{
					stringBuilder.AppendLine("\t\t<Item>");
					stringBuilder.AppendLine("\t\t\t<filename>" + modsRpf + "</filename>");
					stringBuilder.AppendLine("\t\t\t<fileType>RPF_FILE</fileType>");
					stringBuilder.AppendLine("\t\t\t<overlay value=\"false\" />");
					stringBuilder.AppendLine("\t\t\t<disabled value=\"true\" />");
					stringBuilder.AppendLine("\t\t\t<persistent value=\"true\" />");
					stringBuilder.AppendLine("\t\t</Item>");
				}
				// Must equal the <name>_AUTOGEN item GenerateSetup2XML places in GROUP_STARTUP.
				changeSetName = DlcName + "_AUTOGEN";
				// The enable list repeats every dataFiles entry written above, gated by the same
				// flags, but starts with handling.meta, so its order differs from the dataFiles
				// order; with all flags false it holds only dlcRpf.
				if (options.RequiresHandling)
				{
					filesToEnable.Add("\t\t\t\t<Item>" + dataPath + "handling.meta</Item>");
				}
				if (options.RequiresVehicles)
				{
					filesToEnable.Add("\t\t\t\t<Item>" + dataPath + "vehicles.meta</Item>");
				}
				if (options.RequiresCarcols)
				{
					filesToEnable.Add("\t\t\t\t<Item>" + dataPath + "carcols.meta</Item>");
				}
				if (options.RequiresCarvariations)
				{
					filesToEnable.Add("\t\t\t\t<Item>" + dataPath + "carvariations.meta</Item>");
				}
				if (options.RequiresDlctext)
				{
					filesToEnable.Add("\t\t\t\t<Item>" + dataPath + "dlctext.meta</Item>");
				}
				if (options.RequiresVehicleLayouts)
				{
					filesToEnable.Add("\t\t\t\t<Item>" + aiPath + "vehiclelayouts.meta</Item>");
				}
				filesToEnable.Add("\t\t\t\t<Item>" + dlcRpf + "</Item>");
				if (options.RequiresModsRpf)
				{
					filesToEnable.Add("\t\t\t\t<Item>" + modsRpf + "</Item>");
				}
				// Empty resource lists written after filesToEnable to complete the Vehicle change
				// set.
				changeSetExtras.Add("\t\t\t<txdToLoad />");
				changeSetExtras.Add("\t\t\t<txdToUnLoad />");
				changeSetExtras.Add("\t\t\t<residentResources />");
				changeSetExtras.Add("\t\t\t<unregisterResources />");
			}
			stringBuilder.AppendLine("\t</dataFiles>");
			stringBuilder.AppendLine("\t<contentChangeSets>");
			stringBuilder.AppendLine("\t\t<Item>");
			// Exactly one change set Item is written for every Type, even when changeSetName is
			// empty.
			stringBuilder.AppendLine("\t\t\t<changeSetName>" + changeSetName + "</changeSetName>");
			stringBuilder.AppendLine("\t\t\t<filesToEnable>");
			for (int i = 0; i < filesToEnable.Count; i++)
			{
				stringBuilder.AppendLine(filesToEnable[i]);
			}
			stringBuilder.AppendLine("\t\t\t</filesToEnable>");
			for (int j = 0; j < changeSetExtras.Count; j++)
			{
				stringBuilder.AppendLine(changeSetExtras[j]);
			}
			stringBuilder.AppendLine("\t\t</Item>");
			stringBuilder.AppendLine("\t</contentChangeSets>");
			stringBuilder.AppendLine("\t<patchFiles />");
			stringBuilder.AppendLine("</CDataFileMgr__ContentsOfDataFileXml>");
			return stringBuilder.ToString();
		}

		/// <summary>
		/// Builds setup2.xml: device name dlc_&lt;DlcName&gt;, content.xml as the data file, the
		/// current time, DlcName as nameHash, then change set groups and pack fields chosen by
		/// Type. Type is compared case-sensitively, as in GenerateContentXML.
		/// </summary>
		public static string GenerateSetup2XML(string DlcName, string Type)
		{
			// Formatting with InvariantCulture keeps the '/' and ':' separators fixed whatever the
			// machine's regional settings; the value is local time, not UTC.
			string timeStamp = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss", CultureInfo.InvariantCulture);
			StringBuilder stringBuilder = new StringBuilder();
			// Holds the closing tag of contentChangeSetGroups plus the pack fields; for any Type
			// other than Map or Vehicle it stays empty, so neither that closing tag nor the fields
			// are written.
			List<string> trailingLines = new List<string>();
			stringBuilder.AppendLine("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
			stringBuilder.AppendLine("<SSetupData>");
			stringBuilder.AppendLine("\t<deviceName>dlc_" + DlcName + "</deviceName>");
			stringBuilder.AppendLine("\t<datFile>content.xml</datFile>");
			stringBuilder.AppendLine("\t<timeStamp>" + timeStamp + "</timeStamp>");
			stringBuilder.AppendLine("\t<nameHash>" + DlcName + "</nameHash>");
			stringBuilder.AppendLine("\t<contentChangeSets />");
			stringBuilder.AppendLine("\t<contentChangeSetGroups>");
			// Map packs reference four CCS_-prefixed change sets across three groups; the
			// _NG_STREAMING_MAP entry under GROUP_UPDATE_STREAMING is the one GenerateContentXML
			// names.
			if (Type == "Map")
			{
				stringBuilder.AppendLine("\t\t<Item>");
				stringBuilder.AppendLine("\t\t\t<NameHash>GROUP_EARLY_ON</NameHash>");
				stringBuilder.AppendLine("\t\t\t<ContentChangeSets>");
				stringBuilder.AppendLine("\t\t\t\t<Item>CCS_" + DlcName + "_NG_INIT</Item>");
				stringBuilder.AppendLine("\t\t\t</ContentChangeSets>");
				stringBuilder.AppendLine("\t\t</Item>");
				stringBuilder.AppendLine("\t\t<Item>");
				stringBuilder.AppendLine("\t\t\t<NameHash>GROUP_UPDATE_STREAMING</NameHash>");
				stringBuilder.AppendLine("\t\t\t<ContentChangeSets>");
				stringBuilder.AppendLine("\t\t\t\t<Item>CCS_" + DlcName + "_NG_STREAMING</Item>");
				stringBuilder.AppendLine("\t\t\t\t<Item>CCS_" + DlcName + "_NG_STREAMING_MAP</Item>");
				stringBuilder.AppendLine("\t\t\t</ContentChangeSets>");
				stringBuilder.AppendLine("\t\t</Item>");
				stringBuilder.AppendLine("\t\t<Item>");
				stringBuilder.AppendLine("\t\t\t<NameHash>GROUP_UPDATE_TEXT</NameHash>");
				stringBuilder.AppendLine("\t\t\t<ContentChangeSets>");
				stringBuilder.AppendLine("\t\t\t\t<Item>CCS_" + DlcName + "_NG_TEXT</Item>");
				stringBuilder.AppendLine("\t\t\t</ContentChangeSets>");
				stringBuilder.AppendLine("\t\t</Item>");
				// Map is written as a level pack with order 2 and isLevelPack true.
				trailingLines.Add("\t</contentChangeSetGroups>");
				trailingLines.Add("\t<startupScript />");
				trailingLines.Add("\t<scriptCallstackSize value=\"0\" />");
				trailingLines.Add("\t<type>EXTRACONTENT_LEVEL_PACK</type>");
				trailingLines.Add("\t<order value=\"2\" />");
				trailingLines.Add("\t<minorOrder value=\"0\" />");
				trailingLines.Add("\t<isLevelPack value=\"true\" />");
				trailingLines.Add("\t<dependencyPackHash />");
				trailingLines.Add("\t<requiredVersion />");
				trailingLines.Add("\t<subPackCount value=\"0\" />");
			}
			else if (Type == "Vehicle")
			{
				// A Vehicle pack has one startup group whose only change set is the _AUTOGEN one
				// from GenerateContentXML.
				stringBuilder.AppendLine("\t\t<Item>");
				stringBuilder.AppendLine("\t\t\t<NameHash>GROUP_STARTUP</NameHash>");
				stringBuilder.AppendLine("\t\t\t<ContentChangeSets>");
				stringBuilder.AppendLine("\t\t\t\t<Item>" + DlcName + "_AUTOGEN</Item>");
				stringBuilder.AppendLine("\t\t\t</ContentChangeSets>");
				stringBuilder.AppendLine("\t\t</Item>");
				trailingLines.Add("\t</contentChangeSetGroups>");
				trailingLines.Add("\t<startupScript />");
				trailingLines.Add("\t<scriptCallstackSize value=\"0\" />");
				// Vehicle is written as a compat pack with order 9 and isLevelPack false.
				trailingLines.Add("\t<type>EXTRACONTENT_COMPAT_PACK</type>");
				trailingLines.Add("\t<order value=\"9\" />");
				trailingLines.Add("\t<minorOrder value=\"0\" />");
				trailingLines.Add("\t<isLevelPack value=\"false\" />");
				trailingLines.Add("\t<dependencyPackHash />");
				trailingLines.Add("\t<requiredVersion />");
				trailingLines.Add("\t<subPackCount value=\"0\" />");
			}
			// Trailing lines go out after the branch's group items, so the group list closes
			// before the pack fields.
			for (int i = 0; i < trailingLines.Count; i++)
			{
				stringBuilder.AppendLine(trailingLines[i]);
			}
			stringBuilder.AppendLine("</SSetupData>");
			return stringBuilder.ToString();
		}

		public static string GenerateDlcTextMETA(string DlcName)
		{
			StringBuilder stringBuilder = new StringBuilder();
			return stringBuilder.ToString();
		}

		public static string GenerateHandlingMETA(string DlcName)
		{
			StringBuilder stringBuilder = new StringBuilder();
			return stringBuilder.ToString();
		}

		public static string GenerateVehicleLayoutsMETA(string DlcName)
		{
			StringBuilder stringBuilder = new StringBuilder();
			return stringBuilder.ToString();
		}

		public static string GenerateVehiclesMETA(string DlcName)
		{
			StringBuilder stringBuilder = new StringBuilder();
			return stringBuilder.ToString();
		}

		public static string GenerateCarcolsMETA(string DlcName)
		{
			StringBuilder stringBuilder = new StringBuilder();
			return stringBuilder.ToString();
		}
	}
    /// <summary>
    /// Flags read by GenerateContentXML only on the Vehicle path; each true flag adds both a
    /// dataFiles entry and a matching filesToEnable entry. All default to false, so a new instance
    /// yields only the main archive.
    /// </summary>
    public class VehicleMetaOptions
    {
        public bool RequiresVehicles { get; set; }
        public bool RequiresCarcols { get; set; }
        public bool RequiresCarvariations { get; set; }
        public bool RequiresDlctext { get; set; }
        public bool RequiresHandling { get; set; }
        public bool RequiresVehicleLayouts { get; set; }
        /// <summary>
        /// Adds &lt;name&gt;_mods.rpf after the main archive in both lists.
        /// </summary>
        public bool RequiresModsRpf { get; set; }
    }
}
