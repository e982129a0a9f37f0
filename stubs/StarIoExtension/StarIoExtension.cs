// Stand-in for the com.mivadex.starioextension Java library (the printer SDK's jar), which cannot be
// had here: its classes written in C# against the JVM stand-in in stubs/Mono.Android, loaded with
// JavaHost.JavaVM.LoadJar. Only what the binding calls; the command bytes are this stand-in's own.
using JavaHost;
using System.Collections.Generic;
using System.Linq;

namespace com.mivadex.starioextension
{
    public class ElviVanExt : JavaClass
    {
        public const string Package = "com/mivadex/starioextension/";

        public ElviVanExt() : base(Package + "ElviVanExt")
        {
            StaticMethods["getDescription.()Ljava/lang/String;"] = args => "StarIO extension stand-in: command builders and melody speaker";
            StaticMethods["createCommandBuilder.(L" + Package + "ElviVanExt$Emulation;)L" + Package + "ICommandBuilder;"] = args =>
                Create("CommandBuilder", (JavaObject)args[0], "emulation");
            StaticMethods["createMelodySpeakerCommandBuilder.(L" + Package + "ElviVanExt$MelodySpeakerModel;)L" + Package + "IMelodySpeakerCommandBuilder;"] = args =>
                Create("MelodySpeakerCommandBuilder", (JavaObject)args[0], "model");
        }

        /// <summary>A builder for the constant given; the None constant gives none.</summary>
        static JavaObject Create(string builderClass, JavaObject constant, string field)
        {
            if ((string)constant.Fields["name"] == "None")
                return null;
            var builder = new JavaObject(JavaVM.FindClass(Package + builderClass));
            builder.Fields[field] = constant;
            builder.Fields["commands"] = new List<byte>();
            return builder;
        }
    }

    public class CharacterCode : JavaEnumClass
    {
        public CharacterCode() : base(ElviVanExt.Package + "ElviVanExt$CharacterCode", "None", "Standard", "Japanese", "SimplifiedChinese", "TraditionalChinese") { }
    }

    public class Emulation : JavaEnumClass
    {
        public Emulation() : base(ElviVanExt.Package + "ElviVanExt$Emulation", "None", "StarPRNT", "StarPRNTL", "StarLine", "StarGraphic", "StarDotImpact", "EscPos", "EscPosMobile") { }
    }

    public class MelodySpeakerModel : JavaEnumClass
    {
        public MelodySpeakerModel() : base(ElviVanExt.Package + "ElviVanExt$MelodySpeakerModel", "None", "MCS10", "FVP10") { }
    }

    public class AlignmentPosition : JavaEnumClass
    {
        public AlignmentPosition() : base(ElviVanExt.Package + "ICommandBuilder$AlignmentPosition", "Left", "Center", "Right") { }
    }

    public class BarcodeSymbology : JavaEnumClass
    {
        public BarcodeSymbology() : base(ElviVanExt.Package + "ICommandBuilder$BarcodeSymbology", "UPCE", "UPCA", "JAN8", "JAN13", "Code39", "ITF", "Code128", "Code93", "NW7") { }
    }

    public class BarcodeWidth : JavaEnumClass
    {
        public BarcodeWidth() : base(ElviVanExt.Package + "ICommandBuilder$BarcodeWidth",
            "Mode1", "Mode2", "Mode3", "Mode4", "Mode5", "Mode6", "Mode7", "Mode8", "Mode9",
            "ExtMode1", "ExtMode2", "ExtMode3", "ExtMode4", "ExtMode5", "ExtMode6", "ExtMode7", "ExtMode8", "ExtMode9") { }
    }

    public class BitmapConverterRotation : JavaEnumClass
    {
        public BitmapConverterRotation() : base(ElviVanExt.Package + "ICommandBuilder$BitmapConverterRotation", "Normal", "Right90", "Rotate180", "Left90") { }
    }

    public class BlackMarkType : JavaEnumClass
    {
        public BlackMarkType() : base(ElviVanExt.Package + "ICommandBuilder$BlackMarkType", "Invalid", "Valid", "ValidWithDetection") { }
    }

    public class CjkUnifiedIdeographFont : JavaEnumClass
    {
        public CjkUnifiedIdeographFont() : base(ElviVanExt.Package + "ICommandBuilder$CjkUnifiedIdeographFont", "Japanese", "SimplifiedChinese", "TraditionalChinese", "Hangul") { }
    }

    public class ConnectionCallback : JavaClass
    {
        public ConnectionCallback() : base(ElviVanExt.Package + "ConnectionCallback")
        {
            Methods["onConnected.(ZI)V"] = (self, args) => null;
            Methods["onDisconnected.()V"] = (self, args) => null;
        }
    }

    public class SoundSetting : JavaClass
    {
        public SoundSetting() : base(ElviVanExt.Package + "SoundSetting")
        {
            Methods["<init>.()V"] = (self, args) => self.Fields["volume"] = (byte)10;
        }
    }

    public class ICommandBuilder : JavaClass
    {
        public ICommandBuilder() : base(ElviVanExt.Package + "ICommandBuilder") { }
    }

    public class IMelodySpeakerCommandBuilder : JavaClass
    {
        public IMelodySpeakerCommandBuilder() : base(ElviVanExt.Package + "IMelodySpeakerCommandBuilder") { }
    }

    /// <summary>The builder of an emulation.</summary>
    public class CommandBuilder : JavaClass
    {
        public CommandBuilder() : base(ElviVanExt.Package + "CommandBuilder") { }
    }

    /// <summary>
    /// Collects melody commands: a sound is 'S' and the setting's volume; sound data is 'D', the
    /// volume, the data's length (two bytes, low first) and the data.
    /// </summary>
    public class MelodySpeakerCommandBuilder : JavaClass
    {
        public MelodySpeakerCommandBuilder() : base(ElviVanExt.Package + "MelodySpeakerCommandBuilder")
        {
            const string setting = "L" + ElviVanExt.Package + "SoundSetting;";
            Methods["appendSound.(" + setting + ")V"] = (self, args) =>
            {
                Commands(self).AddRange(new[] { (byte)'S', Volume(args[0]) });
                return null;
            };
            Methods["appendSoundData.([B" + setting + ")V"] = (self, args) =>
            {
                var data = (byte[])args[0];
                Commands(self).AddRange(new[] { (byte)'D', Volume(args[1]), (byte)data.Length, (byte)(data.Length >> 8) }.Concat(data));
                return null;
            };
            Methods["getCommands.()[B"] = (self, args) => Commands(self).ToArray();
        }

        static List<byte> Commands(JavaObject builder) => (List<byte>)builder.Fields["commands"];

        static byte Volume(object soundSetting) => (byte)((JavaObject)soundSetting).Fields["volume"];
    }
}
