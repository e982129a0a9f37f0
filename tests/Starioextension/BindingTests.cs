/*
 * Tests the managed binding of a Java printer SDK. Every test class derives from WithSdk, whose
 * constructor loads the SDK's Java library into the hosted JVM before any test body runs. The
 * tests check that calls reach Java objects, and that enum-like classes mirror Java constants
 * through toString, ValueOf and Values while keeping one wrapper per constant. They also check
 * that raw Java enum handles wrap as their managed type or fall back to Java.Lang.Enum, and that
 * Java-side calls dispatch to managed overrides of ConnectionCallback.
 */
using Android.Runtime;
using Com.Mivadex.Starioextension;
using JavaHost;
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Xunit;

namespace Tests.Starioextension
{
    /// <summary>Puts the SDK's Java library on the class path, as the app does before using the binding.</summary>
    public abstract class WithSdk
    {
        protected WithSdk()
        {
            // xUnit creates a test class instance per test, so this load runs before every test;
            // the file is looked up in the test output directory.
            JavaVM.LoadJar(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "StarIoExtension.dll"));
        }
    }

    public class ElviVanExtTests : WithSdk
    {
        [Fact]
        public void DescriptionAndNewObjectComeFromJava()
        {
            using (var sdk = new ElviVanExt())
            {
                Assert.StartsWith("StarIO extension", ElviVanExt.Description);
                // A non-zero Handle shows the constructor created a Java peer object.
                Assert.NotEqual(IntPtr.Zero, sdk.Handle);
                // ToString forwards to Java's toString, hence the Java class name followed by '@'.
                Assert.StartsWith("com.mivadex.starioextension.ElviVanExt@", sdk.ToString());
            }
        }

        [Fact]
        public void CommandBuilderForAnEmulationAndNoneForNone()
        {
            var builder = ElviVanExt.CreateCommandBuilder(ElviVanExt.Emulation.StarPRNT);

            Assert.StartsWith("com.mivadex.starioextension.CommandBuilder@", builder.ToString());
            // The None emulation gives null, while a null argument reaches Java and surfaces as
            // its NullPointerException.
            Assert.Null(ElviVanExt.CreateCommandBuilder(ElviVanExt.Emulation.None));
            Assert.Throws<Java.Lang.NullPointerException>(() => ElviVanExt.CreateCommandBuilder(null));
        }

        [Fact]
        public void MelodySpeakerGivesItsCommandsInOrder()
        {
            var speaker = ElviVanExt.CreateMelodySpeakerCommandBuilder(ElviVanExt.MelodySpeakerModel.Mcs10);
            var setting = new SoundSetting();

            speaker.AppendSound(setting);
            speaker.AppendSoundData(new byte[] { 1, 2, 3 }, setting);

            // Bytes appear in call order: the sound command's bytes, then the data command's,
            // whose 3, 0 come before the three appended bytes.
            Assert.Equal(new byte[] { (byte)'S', 10, (byte)'D', 10, 3, 0, 1, 2, 3 }, speaker.GetCommands());
            Assert.Null(ElviVanExt.CreateMelodySpeakerCommandBuilder(ElviVanExt.MelodySpeakerModel.None));
        }
    }

    public class EnumTests : WithSdk
    {
        /// <summary>
        /// Each listed type must expose static Values and ValueOf methods and one public static
        /// property per Java constant.
        /// </summary>
        static readonly Type[] Enums =
        {
            typeof(ElviVanExt.CharacterCode), typeof(ElviVanExt.Emulation), typeof(ElviVanExt.MelodySpeakerModel),
            typeof(CommandBuilderAlignmentPosition), typeof(CommandBuilderBarcodeSymbology), typeof(CommandBuilderBarcodeWidth),
            typeof(CommandBuilderBitmapConverterRotation), typeof(CommandBuilderBlackMarkType), typeof(CommandBuilderCjkUnifiedIdeographFont),
        };

        [Fact]
        public void EveryConstantIsReadValuedOfAndListedByValues()
        {
            foreach (var type in Enums)
            {
                var values = (Array)type.GetMethod("Values").Invoke(null, null);
                var constants = type.GetProperties(BindingFlags.Public | BindingFlags.Static).ToList();

                // Equal counts together with the Contains check below mean that Values lists the
                // same constants as the properties.
                Assert.Equal(constants.Count, values.Length);
                foreach (var property in constants)
                {
                    var constant = property.GetValue(null);
                    // RegisterAttribute carries the Java constant name, which must equal toString
                    // and be accepted by ValueOf.
                    var javaName = property.GetCustomAttribute<RegisterAttribute>().Name;
                    Assert.Equal(javaName, constant.ToString());
                    // Same, not Equal: ValueOf must hand back the existing wrapper object.
                    Assert.Same(constant, type.GetMethod("ValueOf").Invoke(null, new object[] { javaName }));
                    Assert.Contains(constant, values.Cast<object>());
                }
            }
        }

        [Fact]
        public void ValuesIsANewArrayInDeclarationOrderAndConstantsAreTheSameObject()
        {
            var first = ElviVanExt.MelodySpeakerModel.Values();
            var second = ElviVanExt.MelodySpeakerModel.Values();

            Assert.Equal(new[] { "None", "MCS10", "FVP10" }, first.Select(v => v.ToString()));
            // Values builds a new array on each call, yet its elements are the same wrappers the
            // properties return.
            Assert.NotSame(first, second);
            Assert.Same(first[1], second[1]);
            Assert.Same(ElviVanExt.MelodySpeakerModel.Mcs10, ElviVanExt.MelodySpeakerModel.Mcs10);
            Assert.Same(CommandBuilderBlackMarkType.Valid, CommandBuilderBlackMarkType.Valid);
        }

        [Fact]
        public void ValueOfANameThatIsNotAConstantThrowsJavasException()
        {
            // ValueOf matches Java names exactly, so 'Fvp10' does not match 'FVP10', and Java's
            // IllegalArgumentException comes through carrying the name.
            var error = Assert.Throws<Java.Lang.IllegalArgumentException>(() => ElviVanExt.MelodySpeakerModel.ValueOf("Fvp10"));

            Assert.Contains("Fvp10", error.Message);
            Assert.Throws<Java.Lang.IllegalArgumentException>(() => CommandBuilderBlackMarkType.ValueOf("valid"));
        }

        [Fact]
        public void JavaEnumHandedOverAsObjectComesBackAsItsManagedType()
        {
            // Dispose the cached wrappers first, so the lookups below start from raw JNI handles
            // with no live managed peer.
            CommandBuilderBarcodeWidth.ExtMode9.Dispose();
            var mapped = JavaVM.GetStaticField("com/mivadex/starioextension/ICommandBuilder$BarcodeWidth", "ExtMode9", "Lcom/mivadex/starioextension/ICommandBuilder$BarcodeWidth;");
            ElviVanExt.CharacterCode.Japanese.Dispose();
            var unmapped = JavaVM.GetStaticField("com/mivadex/starioextension/ElviVanExt$CharacterCode", "Japanese", "Lcom/mivadex/starioextension/ElviVanExt$CharacterCode;");

            // TransferLocalRef hands the local reference to the new wrapper. The BarcodeWidth Java
            // class wraps as its managed type, while the CharacterCode handle is expected to come
            // back only as Java.Lang.Enum.
            Assert.IsType<CommandBuilderBarcodeWidth>(Java.Lang.Object.GetObject<Java.Lang.Object>(mapped, JniHandleOwnership.TransferLocalRef));
            Assert.IsType<Java.Lang.Enum>(Java.Lang.Object.GetObject<Java.Lang.Object>(unmapped, JniHandleOwnership.TransferLocalRef));
        }
    }

    public class ConnectionCallbackTests : WithSdk
    {
        /// <summary>
        /// Appends each override call to Calls in order; OnConnected also runs the base Java
        /// method, OnDisconnected does not.
        /// </summary>
        class Callback : ConnectionCallback
        {
            public string Calls = "";

            public override void OnConnected(bool p0, int p1)
            {
                Calls += $"connected({p0},{p1}) ";
                base.OnConnected(p0, p1);
            }

            public override void OnDisconnected()
            {
                Calls += "disconnected ";
            }
        }

        [Fact]
        public void JavaCallsReachTheManagedOverrides()
        {
            var callback = new Callback();

            // Calls by JNI name and signature (boolean, int, void return) on the Java peer, so the
            // calls start on the Java side rather than in managed code.
            JavaVM.CallMethod(callback.Handle, "onConnected", "(ZI)V", true, 3);
            JavaVM.CallMethod(callback.Handle, "onDisconnected", "()V");

            // C# formats the bool as True, so the text shows that both arguments arrived and that
            // the calls ran in this order.
            Assert.Equal("connected(True,3) disconnected ", callback.Calls);
        }

        [Fact]
        public void BaseMethodsRunJavasOwn()
        {
            // Without managed overrides, both the managed calls and the JNI call run Java's own
            // methods; the test passes if none of them throws.
            var plain = new ConnectionCallback();

            plain.OnConnected(false, 1);
            plain.OnDisconnected();
            JavaVM.CallMethod(plain.Handle, "onConnected", "(ZI)V", true, 2);

            Assert.StartsWith("com.mivadex.starioextension.ConnectionCallback@", plain.ToString());
        }
    }
}
