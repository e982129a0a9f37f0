/*
 * Tells the runtime how to map Java class names in one package to managed wrapper types.
 * RegisterPackages registers the package prefix together with a lookup callback. When the runtime
 * needs a managed type for a Java class in that package, it calls the callback, which builds the
 * name table on first use and resolves the entry through Lookup.
 */
using System;
using System.Linq;
using Android.Runtime;

namespace Java.Interop {
	internal class __TypeRegistrations {
		static	string[]	package_com_mivadex_starioextension_mappings;
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
				new string[]{
						"com/mivadex/starioextension",
				},
				new Converter<string, Type>[]{
						lookup_com_mivadex_starioextension_package,
				}
			);
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			// Returns null when the Java name has no entry. Type.GetType also returns null if the
			// listed managed name cannot be loaded, so callers must handle null in both cases.
			var read = TypeManager.LookupTypeMapping (mappings, javaType);
			if (read == null)
				return null;
			return Type.GetType (read);
		}

		static Type lookup_com_mivadex_starioextension_package (string klass)
		{
			if (package_com_mivadex_starioextension_mappings == null) {
				// Each entry is a JNI class name, a colon, then the managed type's full name; for
				// example, the ICommandBuilder$BarcodeWidth entry resolves to the
				// CommandBuilderBarcodeWidth type in this namespace. Entries are listed in
				// ascending order of Java name.
				package_com_mivadex_starioextension_mappings = new string[] {
					"com/mivadex/starioextension/ICommandBuilder$AlignmentPosition:Com.Mivadex.Starioextension.CommandBuilderAlignmentPosition",
					"com/mivadex/starioextension/ICommandBuilder$BarcodeSymbology:Com.Mivadex.Starioextension.CommandBuilderBarcodeSymbology",
					"com/mivadex/starioextension/ICommandBuilder$BarcodeWidth:Com.Mivadex.Starioextension.CommandBuilderBarcodeWidth",
					"com/mivadex/starioextension/ICommandBuilder$BitmapConverterRotation:Com.Mivadex.Starioextension.CommandBuilderBitmapConverterRotation",
					"com/mivadex/starioextension/ICommandBuilder$BlackMarkType:Com.Mivadex.Starioextension.CommandBuilderBlackMarkType",
					"com/mivadex/starioextension/ICommandBuilder$CjkUnifiedIdeographFont:Com.Mivadex.Starioextension.CommandBuilderCjkUnifiedIdeographFont",
					"com/mivadex/starioextension/ICommandBuilder$CodePageType:Com.Mivadex.Starioextension.CommandBuilderCodePageType",
					"com/mivadex/starioextension/ICommandBuilder$CutPaperAction:Com.Mivadex.Starioextension.CommandBuilderCutPaperAction",
					"com/mivadex/starioextension/ICommandBuilder$FontStyleType:Com.Mivadex.Starioextension.CommandBuilderFontStyleType",
					"com/mivadex/starioextension/ICommandBuilder$InitializationType:Com.Mivadex.Starioextension.CommandBuilderInitializationType",
					"com/mivadex/starioextension/ICommandBuilder$InternationalType:Com.Mivadex.Starioextension.CommandBuilderInternationalType",
					"com/mivadex/starioextension/ICommandBuilder$LogoSize:Com.Mivadex.Starioextension.CommandBuilderLogoSize",
					"com/mivadex/starioextension/ICommandBuilder$Pdf417Level:Com.Mivadex.Starioextension.CommandBuilderPdf417Level",
					"com/mivadex/starioextension/ICommandBuilder$PeripheralChannel:Com.Mivadex.Starioextension.CommandBuilderPeripheralChannel",
					"com/mivadex/starioextension/ICommandBuilder$PrintableAreaType:Com.Mivadex.Starioextension.CommandBuilderPrintableAreaType",
					"com/mivadex/starioextension/ICommandBuilder$QrCodeLevel:Com.Mivadex.Starioextension.CommandBuilderQrCodeLevel",
					"com/mivadex/starioextension/ICommandBuilder$QrCodeModel:Com.Mivadex.Starioextension.CommandBuilderQrCodeModel",
					"com/mivadex/starioextension/ICommandBuilder$SoundChannel:Com.Mivadex.Starioextension.CommandBuilderSoundChannel",
					"com/mivadex/starioextension/IMelodySpeakerCommandBuilder$SoundStorageArea:Com.Mivadex.Starioextension.MelodySpeakerCommandBuilderSoundStorageArea",
				};
			}
			// The table is filled only once, and later calls go straight to Lookup with the same
			// array.
			return Lookup (package_com_mivadex_starioextension_mappings, klass);
		}
	}
}
