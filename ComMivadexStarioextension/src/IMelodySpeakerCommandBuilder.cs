/*
 * Binds a Java melody speaker command builder interface into .NET: each Register attribute maps a
 * C# member to its Java method name and JNI signature, and calls are dispatched through the named
 * invoker type.
 */
using System;
using Android.Runtime;

namespace Com.Mivadex.Starioextension {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mivadex.starioextension']/interface[@name='IMelodySpeakerCommandBuilder']"
	[Register ("com/mivadex/starioextension/IMelodySpeakerCommandBuilder", "", "Com.Mivadex.Starioextension.IMelodySpeakerCommandBuilderInvoker")]
	public partial interface IMelodySpeakerCommandBuilder : IJavaObject, IDisposable {

		/// <summary>
		/// The signature takes one SoundSetting object and returns void.
		/// </summary>
		[Register ("appendSound", "(Lcom/mivadex/starioextension/SoundSetting;)V", "GetAppendSound_Lcom_mivadex_starioextension_SoundSetting_Handler:Com.Mivadex.Starioextension.IMelodySpeakerCommandBuilderInvoker, ElviVan_Extension_ClassLibrary.Android")]
		void AppendSound (SoundSetting p0);

		/// <summary>
		/// In the signature, "[B" marks the byte[] parameter as a Java byte array, which is passed
		/// before the SoundSetting.
		/// </summary>
		[Register ("appendSoundData", "([BLcom/mivadex/starioextension/SoundSetting;)V", "GetAppendSoundData_arrayBLcom_mivadex_starioextension_SoundSetting_Handler:Com.Mivadex.Starioextension.IMelodySpeakerCommandBuilderInvoker, ElviVan_Extension_ClassLibrary.Android")]
		void AppendSoundData (byte[] p0, SoundSetting p1);

		/// <summary>
		/// The signature "()[B" means no arguments and a Java byte array result, returned here as
		/// byte[].
		/// </summary>
		[Register ("getCommands", "()[B", "GetGetCommandsHandler:Com.Mivadex.Starioextension.IMelodySpeakerCommandBuilderInvoker, ElviVan_Extension_ClassLibrary.Android")]
		byte[] GetCommands ();
	}
}
