/*
 * Converts UnityEngine.Vector4 values to and from the name/value entries of a SerializationInfo,
 * so that a formatter whose surrogate selector maps Vector4 to this class can store the struct's
 * four floats. GetObjectData writes the components under the keys "x", "y", "w" and "z".
 * SetObjectData reads the same keys back into a fresh copy of the struct and returns it boxed;
 * these two are the pair that the ISerializationSurrogate interface dispatches to. Each AltN
 * method has the same shape and signature but its own fixed set of keys, so a reader can rebuild a
 * vector only from data written under exactly its four names. No state is kept between calls, so
 * the only order needed is that entries are written before they are read.
 */
using UnityEngine;
using System.Runtime.Serialization;

namespace UnityEngine.UI.Extensions
{
    /// <summary>
    /// Sealed and without fields: every method works only on its arguments, so one instance can
    /// serve any number of Vector4 values. Writers fill info from obj. Readers return a new boxed
    /// vector, which the formatter is expected to use, because Vector4 is a value type and the
    /// boxed input is never changed through the local copy.
    /// </summary>
    public sealed class Vector4Surrogate : ISerializationSurrogate
    {
        /// <summary>
        /// Writes the vector under four fixed keys, with the w component added before z; entries
        /// are found by name, so that order does not matter. Unboxing throws InvalidCastException
        /// if obj is not a Vector4 and NullReferenceException if it is null.
        /// </summary>
        public void GetObjectDataAlt17(object obj, SerializationInfo info, StreamingContext context)
        {
            Vector4 v = (Vector4)obj;
            info.AddValue("william", v.x);
            info.AddValue("_ColorX", v.y);
            info.AddValue("manta", v.w);
            info.AddValue(" dévirtualisé par la chute dans le MAZE en fermeture", v.z);
        }

        /// <summary>
        /// Reads four floats into a local copy of the boxed struct and returns that copy boxed
        /// again. SerializationInfo.GetValue throws SerializationException when a key is missing,
        /// so all four keys must be present; no component falls back to a default.
        /// </summary>
        public object SetObjectDataAlt32(object obj, SerializationInfo info, StreamingContext context, ISurrogateSelector selector)
        {
            Vector4 v = (Vector4)obj;
            v.x = (float)info.GetValue("purple_1", typeof(float));
            v.y = (float)info.GetValue("VG212", typeof(float));
            v.w = (float)info.GetValue("ReadmeScene", typeof(float));
            v.z = (float)info.GetValue("DITHER_ORDERED", typeof(float));
            // Reassigning obj changes only the local parameter; the caller sees the rebuilt vector
            // only through the return value.
            obj = v;
            return obj;
        }

        /// <summary>
        /// Follows the same read pattern with its own keys. A failure on any key throws before the
        /// return, so a half-filled vector is never handed back.
        /// </summary>
        public object SetObjectDataAlt23(object obj, SerializationInfo info, StreamingContext context, ISurrogateSelector selector)
        {
            Vector4 v = (Vector4)obj;
            v.x = (float)info.GetValue("</size></color></i>", typeof(float));
            v.y = (float)info.GetValue("versusDisappear", typeof(float));
            v.w = (float)info.GetValue("More receivers are blocked than specified in constructor (", typeof(float));
            v.z = (float)info.GetValue("original", typeof(float));
            obj = v;
            return obj;
        }

        /// <summary>
        /// Takes x from "tourKoImpo", the key that GetObjectDataAlt105 also fills from its x
        /// component; the other three keys must be present in the same info as well.
        /// </summary>
        public object SetObjectDataAlt52(object obj, SerializationInfo info, StreamingContext context, ISurrogateSelector selector)
        {
            Vector4 v = (Vector4)obj;
            v.x = (float)info.GetValue("tourKoImpo", typeof(float));
            v.y = (float)info.GetValue("_MainTex2", typeof(float));
            v.w = (float)info.GetValue("tunnelpasdef", typeof(float));
            v.z = (float)info.GetValue("_Alpha", typeof(float));
            obj = v;
            return obj;
        }

        /// <summary>
        /// Keys here include long sentences and punctuation. SerializationInfo treats them as
        /// opaque names and matches them exactly, so any edit to one of these literals changes
        /// which entry is read.
        /// </summary>
        public object SetObjectDataAlt65(object obj, SerializationInfo info, StreamingContext context, ISurrogateSelector selector)
        {
            Vector4 v = (Vector4)obj;
            v.x = (float)info.GetValue("Some graphs are not consistent in their GetNodes calls, sequential calls give different results.", typeof(float));
            v.y = (float)info.GetValue("Water", typeof(float));
            v.w = (float)info.GetValue("refLyokolife for ", typeof(float));
            v.z = (float)info.GetValue("http://www.indiedb.com/games/doctor-who-brilliant-game", typeof(float));
            obj = v;
            return obj;
        }

        /// <summary>
        /// Writes under its own keys; the last one, "NOTFOUND : ", stores v.z and is the key
        /// SetObjectDataAlt83 reads into x. Example: the vector (1, 2, 3, 4) leaves 3 under that
        /// name.
        /// </summary>
        public void GetObjectDataAlt88(object obj, SerializationInfo info, StreamingContext context)
        {
            Vector4 v = (Vector4)obj;
            info.AddValue("dna_exchange", v.x);
            info.AddValue("keyboardInput_Right", v.y);
            info.AddValue("no dna problem to solve for ", v.w);
            info.AddValue("NOTFOUND : ", v.z);
        }

        /// <summary>
        /// Names may contain slashes and spaces, since AddValue accepts any non-null name. Adding a
        /// name that is already in info throws SerializationException, so this writer and
        /// GetObjectDataAlt38, which both add "franz", cannot fill the same info.
        /// </summary>
        public void GetObjectDataAlt87(object obj, SerializationInfo info, StreamingContext context)
        {
            Vector4 v = (Vector4)obj;
            info.AddValue("franz", v.x);
            info.AddValue("_Value1", v.y);
            info.AddValue("Autres/LyokoGuidePrefab", v.w);
            info.AddValue("Color Grading Log Lut", v.z);
        }

        /// <summary>
        /// Takes x from "inventory" and w from "_Value4". Each result is cast with (float), which
        /// relies on GetValue converting the stored entry to the float type requested by
        /// typeof(float).
        /// </summary>
        public object SetObjectDataAlt100(object obj, SerializationInfo info, StreamingContext context, ISurrogateSelector selector)
        {
            Vector4 v = (Vector4)obj;
            v.x = (float)info.GetValue("inventory", typeof(float));
            v.y = (float)info.GetValue("left and right lists must have equal length", typeof(float));
            v.w = (float)info.GetValue("_Value4", typeof(float));
            v.z = (float)info.GetValue("att_puissante_description", typeof(float));
            obj = v;
            return obj;
        }

        /// <summary>
        /// The x key is a single space, a name that several readers here also look up, though not
        /// all of them into x.
        /// </summary>
        public void GetObjectDataAlt96(object obj, SerializationInfo info, StreamingContext context)
        {
            Vector4 v = (Vector4)obj;
            info.AddValue(" ", v.x);
            info.AddValue("commandesintro", v.y);
            info.AddValue("origin is NaN", v.w);
            info.AddValue("Internal Curves Texture", v.z);
        }

        /// <summary>
        /// Reads w from the two-character key " (". The lines follow the order x, y, w, z used by
        /// the writers, but each lookup is by name, so reordering them would not change the result.
        /// </summary>
        public object SetObjectDataAlt27(object obj, SerializationInfo info, StreamingContext context, ISurrogateSelector selector)
        {
            Vector4 v = (Vector4)obj;
            v.x = (float)info.GetValue("lorrizo", typeof(float));
            v.y = (float)info.GetValue("phoneUlrich", typeof(float));
            v.w = (float)info.GetValue(" (", typeof(float));
            v.z = (float)info.GetValue("ImpoXanatif", typeof(float));
            obj = v;
            return obj;
        }

        /// <summary>
        /// Stores four float values through the float overload of AddValue, so a later GetValue
        /// with typeof(float) returns each one without conversion.
        /// </summary>
        public void GetObjectDataAlt43(object obj, SerializationInfo info, StreamingContext context)
        {
            Vector4 v = (Vector4)obj;
            info.AddValue("tour", v.x);
            info.AddValue("useTunnel", v.y);
            info.AddValue(" costumeID: ", v.w);
            info.AddValue("Journal", v.z);
        }

        /// <summary>
        /// Reads x, y, w and z under its own names, assigning z after w as the writers in this
        /// class also do.
        /// </summary>
        public object SetObjectDataAlt98(object obj, SerializationInfo info, StreamingContext context, ISurrogateSelector selector)
        {
            Vector4 v = (Vector4)obj;
            v.x = (float)info.GetValue("sps_cryptoNumbers_s0", typeof(float));
            v.y = (float)info.GetValue("_ColorB", typeof(float));
            v.w = (float)info.GetValue("_Size", typeof(float));
            v.z = (float)info.GetValue("materCodeFrontiere", typeof(float));
            obj = v;
            return obj;
        }

        /// <summary>
        /// Two of its keys are full sentences; the formatter keeps them only as names, so their
        /// wording matters only for matching.
        /// </summary>
        public void GetObjectDataAlt21(object obj, SerializationInfo info, StreamingContext context)
        {
            Vector4 v = (Vector4)obj;
            info.AddValue("array", v.x);
            info.AddValue("n'est plus paralysé!", v.y);
            info.AddValue("endBlip2", v.w);
            info.AddValue("PointOnEdgeException, perturbating vertices slightly ( at ", v.z);
        }

        /// <summary>
        /// Keys that hold a format placeholder or a newline are stored literally; nothing here
        /// formats them, so "{0}" stays part of the name.
        /// </summary>
        public void GetObjectDataAlt30(object obj, SerializationInfo info, StreamingContext context)
        {
            Vector4 v = (Vector4)obj;
            info.AddValue("To {0} at Index {1} \n", v.x);
            info.AddValue("COLORSPACE_LINEAR", v.y);
            info.AddValue(")", v.w);
            info.AddValue("This should not happen", v.z);
        }

        /// <summary>
        /// If info was written by GetObjectData, the first lookup already throws, because this
        /// reader never asks for "x", "y", "w" or "z".
        /// </summary>
        public object SetObjectDataAlt22(object obj, SerializationInfo info, StreamingContext context, ISurrogateSelector selector)
        {
            Vector4 v = (Vector4)obj;
            v.x = (float)info.GetValue("_2dxFX_WaterTXT", typeof(float));
            v.y = (float)info.GetValue("Run", typeof(float));
            v.w = (float)info.GetValue("Too high area index - The maximum area index is ", typeof(float));
            v.z = (float)info.GetValue("CRDManager_TargetLGuide ", typeof(float));
            obj = v;
            return obj;
        }

        /// <summary>
        /// Writes y under "Sprites/Default". GetObjectDataAlt110 and GetObjectDataAlt7 use the same
        /// name for z and y, so at most one of the three can fill a given info without AddValue
        /// throwing.
        /// </summary>
        public void GetObjectDataAlt77(object obj, SerializationInfo info, StreamingContext context)
        {
            Vector4 v = (Vector4)obj;
            info.AddValue("connexionWeb", v.x);
            info.AddValue("Sprites/Default", v.y);
            info.AddValue("$1", v.w);
            info.AddValue("non affichage - aucune fenêtre d'anomalie libre trouvée", v.z);
        }

        /// <summary>
        /// Stores x under "_Value5" and y under "franz". The z key is a sentence that serves only
        /// as a name here and triggers no check on the value.
        /// </summary>
        public void GetObjectDataAlt38(object obj, SerializationInfo info, StreamingContext context)
        {
            Vector4 v = (Vector4)obj;
            info.AddValue("_Value5", v.x);
            info.AddValue("franz", v.y);
            info.AddValue("waitTimeDESCR", v.w);
            info.AddValue("Too low area index - The minimum area index is 0", v.z);
        }

        /// <summary>
        /// Takes x from "manta", the entry that GetObjectDataAlt17 fills from w. For a written
        /// vector (1, 2, 3, 4) that entry holds 4, which this reader would place in x.
        /// </summary>
        public object SetObjectDataAlt61(object obj, SerializationInfo info, StreamingContext context, ISurrogateSelector selector)
        {
            Vector4 v = (Vector4)obj;
            v.x = (float)info.GetValue("manta", typeof(float));
            v.y = (float)info.GetValue("com", typeof(float));
            v.w = (float)info.GetValue("configImpossible", typeof(float));
            v.z = (float)info.GetValue("letter", typeof(float));
            obj = v;
            return obj;
        }

        /// <summary>
        /// Three of its keys are made of spaces and colons. Names are compared exactly, so " : "
        /// and ": " are different entries.
        /// </summary>
        public object SetObjectDataAlt9(object obj, SerializationInfo info, StreamingContext context, ISurrogateSelector selector)
        {
            Vector4 v = (Vector4)obj;
            v.x = (float)info.GetValue(" : create factory guide", typeof(float));
            v.y = (float)info.GetValue(" : ", typeof(float));
            v.w = (float)info.GetValue(" ", typeof(float));
            v.z = (float)info.GetValue("cbVertanimOff", typeof(float));
            obj = v;
            return obj;
        }

        /// <summary>
        /// Writes under four keys taken as they are, including a lone slash; the class does nothing
        /// to normalize or escape names.
        /// </summary>
        public void GetObjectDataAlt110(object obj, SerializationInfo info, StreamingContext context)
        {
            Vector4 v = (Vector4)obj;
            info.AddValue("/", v.x);
            info.AddValue("CLIP_THREE", v.y);
            info.AddValue("TONEMAPPING_ON", v.w);
            info.AddValue("Sprites/Default", v.z);
        }

        /// <summary>
        /// Writes x under " corresponding tile target: ", which SetObjectDataAlt74 reads into w.
        /// </summary>
        public void GetObjectDataAlt29(object obj, SerializationInfo info, StreamingContext context)
        {
            Vector4 v = (Vector4)obj;
            info.AddValue(" corresponding tile target: ", v.x);
            info.AddValue("onClick ", v.y);
            info.AddValue("franz_day522_0", v.w);
            info.AddValue("aucun", v.z);
        }

        /// <summary>
        /// A key may begin with a newline and end with punctuation; it is still a single name, here
        /// holding v.w.
        /// </summary>
        public void GetObjectDataAlt33(object obj, SerializationInfo info, StreamingContext context)
        {
            Vector4 v = (Vector4)obj;
            info.AddValue("lyokog", v.x);
            info.AddValue("mazeOnStartup", v.y);
            info.AddValue("\nRemember to backup your data!", v.w);
            info.AddValue("_Wind2", v.z);
        }

        /// <summary>
        /// Stores x, y, w and z under its own keys. The values are not checked, so NaN and
        /// infinities are written as they are.
        /// </summary>
        public void GetObjectDataAlt5(object obj, SerializationInfo info, StreamingContext context)
        {
            Vector4 v = (Vector4)obj;
            info.AddValue("affichage", v.x);
            info.AddValue("firewall", v.y);
            info.AddValue("Hopper ne doit pas activer une tour KO", v.w);
            info.AddValue("VG120", v.z);
        }

        /// <summary>
        /// The w key is the text "0.00", which is a name and not a value; the number stored under
        /// it is whatever v.w holds.
        /// </summary>
        public void GetObjectDataAlt41(object obj, SerializationInfo info, StreamingContext context)
        {
            Vector4 v = (Vector4)obj;
            info.AddValue("\n\tPoint: ", v.x);
            info.AddValue("analysis_", v.y);
            info.AddValue("0.00", v.w);
            info.AddValue("Error : This part should never be reached.", v.z);
        }

        /// <summary>
        /// Each GetValue returns an object that is cast with (float). If an entry under one of
        /// these names holds something the formatter cannot convert to float, the call fails
        /// instead of using a default.
        /// </summary>
        public object SetObjectDataAlt26(object obj, SerializationInfo info, StreamingContext context, ISurrogateSelector selector)
        {
            Vector4 v = (Vector4)obj;
            v.x = (float)info.GetValue("_ClipUp", typeof(float));
            v.y = (float)info.GetValue("graph", typeof(float));
            v.w = (float)info.GetValue(" - ", typeof(float));
            v.z = (float)info.GetValue("Graph contains destroyed nodes. This is a bug.", typeof(float));
            obj = v;
            return obj;
        }

        /// <summary>
        /// Takes x from "NOTFOUND : ", the key that GetObjectDataAlt88 fills from z; the other
        /// three keys must still exist in the same info.
        /// </summary>
        public object SetObjectDataAlt83(object obj, SerializationInfo info, StreamingContext context, ISurrogateSelector selector)
        {
            Vector4 v = (Vector4)obj;
            v.x = (float)info.GetValue("NOTFOUND : ", typeof(float));
            v.y = (float)info.GetValue("ulrich", typeof(float));
            v.w = (float)info.GetValue("territoire optim endGeneration", typeof(float));
            v.z = (float)info.GetValue("indispo", typeof(float));
            obj = v;
            return obj;
        }

        /// <summary>
        /// Reads the single-space key twice, into x and z, so both components get the same value;
        /// reading a key more than once is allowed, unlike adding it twice. Example: an entry of 5
        /// under that name gives x = 5 and z = 5.
        /// </summary>
        public object SetObjectDataAlt111(object obj, SerializationInfo info, StreamingContext context, ISurrogateSelector selector)
        {
            Vector4 v = (Vector4)obj;
            v.x = (float)info.GetValue(" ", typeof(float));
            v.y = (float)info.GetValue("Camera_Strategic", typeof(float));
            v.w = (float)info.GetValue("No AstarPath object was found : ", typeof(float));
            v.z = (float)info.GetValue(" ", typeof(float));
            obj = v;
            return obj;
        }

        /// <summary>
        /// Reads x from "_Alpha", the key that GetObjectDataAlt67 writes from z; SetObjectDataAlt52
        /// and SetObjectDataAlt48 read that key into z and w.
        /// </summary>
        public object SetObjectDataAlt42(object obj, SerializationInfo info, StreamingContext context, ISurrogateSelector selector)
        {
            Vector4 v = (Vector4)obj;
            v.x = (float)info.GetValue("_Alpha", typeof(float));
            v.y = (float)info.GetValue("_Dithering_Coords", typeof(float));
            v.w = (float)info.GetValue("Please attach component to a Graphical UI component", typeof(float));
            v.z = (float)info.GetValue("GRAIN", typeof(float));
            obj = v;
            return obj;
        }

        /// <summary>
        /// The z key is a long text with embedded newlines. The newlines are part of the name and
        /// must match exactly for the lookup to succeed.
        /// </summary>
        public object SetObjectDataAlt81(object obj, SerializationInfo info, StreamingContext context, ISurrogateSelector selector)
        {
            Vector4 v = (Vector4)obj;
            v.x = (float)info.GetValue(" ", typeof(float));
            v.y = (float)info.GetValue("kankrelat", typeof(float));
            v.w = (float)info.GetValue(" inTowerRoom now", typeof(float));
            v.z = (float)info.GetValue("\nThis is usually fine, it just means you have upgraded to a new version.\nHowever node data (not settings) can get corrupted between versions, so it is recommended to recalculate any caches (those for faster startup) and resave any files. Even if it seems to load fine, it might cause subtle bugs.\n", typeof(float));
            obj = v;
            return obj;
        }

        /// <summary>
        /// Writes under keys that look like a size and a texture name; they are plain names, and
        /// the only values stored are the vector components.
        /// </summary>
        public void GetObjectDataAlt24(object obj, SerializationInfo info, StreamingContext context)
        {
            Vector4 v = (Vector4)obj;
            info.AddValue("_Wind", v.x);
            info.AddValue("block", v.y);
            info.AddValue("0.0 MB", v.w);
            info.AddValue("HdrColorGradingLut", v.z);
        }

        /// <summary>
        /// The z key is ": ", which SetObjectDataAlt82 reads into w and SetObjectDataAlt0 reads
        /// into x.
        /// </summary>
        public void GetObjectDataAlt86(object obj, SerializationInfo info, StreamingContext context)
        {
            Vector4 v = (Vector4)obj;
            info.AddValue("energieTourIdle", v.x);
            info.AddValue("Post-processing", v.y);
            info.AddValue("You are releasing a path which is not claimed at all (most likely it has been pooled already). Are you releasing the path with the same object (", v.w);
            info.AddValue(": ", v.z);
        }

        /// <summary>
        /// Reads w from " corresponding tile target: ", which GetObjectDataAlt29 writes from x, and
        /// reads z from "odd".
        /// </summary>
        public object SetObjectDataAlt74(object obj, SerializationInfo info, StreamingContext context, ISurrogateSelector selector)
        {
            Vector4 v = (Vector4)obj;
            v.x = (float)info.GetValue("selection", typeof(float));
            v.y = (float)info.GetValue("tutoVmap3", typeof(float));
            v.w = (float)info.GetValue(" corresponding tile target: ", typeof(float));
            v.z = (float)info.GetValue("odd", typeof(float));
            obj = v;
            return obj;
        }

        /// <summary>
        /// Writes four components without using context. Every method in this class ignores its
        /// StreamingContext argument.
        /// </summary>
        public void GetObjectDataAlt62(object obj, SerializationInfo info, StreamingContext context)
        {
            Vector4 v = (Vector4)obj;
            info.AddValue("obj_factory", v.x);
            info.AddValue("yellow", v.y);
            info.AddValue("dnaAnalysisOk", v.w);
            info.AddValue("earthCode_repair", v.z);
        }

        /// <summary>
        /// The selector argument is not used; all four values are read directly from info with no
        /// nested surrogate lookup.
        /// </summary>
        public object SetObjectDataAlt37(object obj, SerializationInfo info, StreamingContext context, ISurrogateSelector selector)
        {
            Vector4 v = (Vector4)obj;
            v.x = (float)info.GetValue("Ambient Occlusion", typeof(float));
            v.y = (float)info.GetValue("transferList et scanList CLEARED", typeof(float));
            v.w = (float)info.GetValue(" ", typeof(float));
            v.z = (float)info.GetValue("_AlphaMask", typeof(float));
            obj = v;
            return obj;
        }

        /// <summary>
        /// Takes w from ": ", the key that GetObjectDataAlt86 fills from z.
        /// </summary>
        public object SetObjectDataAlt82(object obj, SerializationInfo info, StreamingContext context, ISurrogateSelector selector)
        {
            Vector4 v = (Vector4)obj;
            v.x = (float)info.GetValue("VolumeFenetres", typeof(float));
            v.y = (float)info.GetValue("difficultyLevel", typeof(float));
            v.w = (float)info.GetValue(": ", typeof(float));
            v.z = (float)info.GetValue("x Multi Sampling", typeof(float));
            obj = v;
            return obj;
        }

        /// <summary>
        /// Reads z from "indispo", the key SetObjectDataAlt83 and SetObjectDataAlt45 also read into
        /// z. Readers can share keys because a lookup does not consume its entry.
        /// </summary>
        public object SetObjectDataAlt106(object obj, SerializationInfo info, StreamingContext context, ISurrogateSelector selector)
        {
            Vector4 v = (Vector4)obj;
            v.x = (float)info.GetValue("'", typeof(float));
            v.y = (float)info.GetValue("activTableauBleu", typeof(float));
            v.w = (float)info.GetValue("hertz", typeof(float));
            v.z = (float)info.GetValue("indispo", typeof(float));
            obj = v;
            return obj;
        }

        /// <summary>
        /// The z key is a single space, the same name GetObjectDataAlt11 uses for x and
        /// GetObjectDataAlt14 uses for w, so these writers cannot fill one info together.
        /// </summary>
        public void GetObjectDataAlt112(object obj, SerializationInfo info, StreamingContext context)
        {
            Vector4 v = (Vector4)obj;
            info.AddValue("Money", v.x);
            info.AddValue("objectifAlternatif To NULL", v.y);
            info.AddValue("typeCombatSelection ", v.w);
            info.AddValue(" ", v.z);
        }

        /// <summary>
        /// The w key contains rich-text tags and a newline; like every key here, it is matched as a
        /// literal name.
        /// </summary>
        public object SetObjectDataAlt114(object obj, SerializationInfo info, StreamingContext context, ISurrogateSelector selector)
        {
            Vector4 v = (Vector4)obj;
            v.x = (float)info.GetValue("_TintColor", typeof(float));
            v.y = (float)info.GetValue("] from [", typeof(float));
            v.w = (float)info.GetValue(": \n <size=20><i>", typeof(float));
            v.z = (float)info.GetValue("bleu", typeof(float));
            obj = v;
            return obj;
        }

        /// <summary>
        /// Writes z under "_Alpha", which the readers SetObjectDataAlt42, SetObjectDataAlt52 and
        /// SetObjectDataAlt48 look up for x, z and w. Example: the vector (1, 2, 3, 4) stores 3
        /// under that name.
        /// </summary>
        public void GetObjectDataAlt67(object obj, SerializationInfo info, StreamingContext context)
        {
            Vector4 v = (Vector4)obj;
            info.AddValue("There is no AstarPath object in the scene or it has not been initialized yet", v.x);
            info.AddValue("jeremy", v.y);
            info.AddValue("sps_dnaPortrait_", v.w);
            info.AddValue("_Alpha", v.z);
        }

        /// <summary>
        /// Interface implementation that reverses GetObjectData: it reads exactly the keys that
        /// method writes, each into the same component. Example: entries x = 1, y = 2, w = 4, z = 3
        /// rebuild (1, 2, 3, 4).
        /// </summary>
        public object SetObjectData(object obj, SerializationInfo info, StreamingContext context, ISurrogateSelector selector)
        {
            // The incoming obj supplies only the type. All four fields are overwritten, so its
            // earlier contents never reach the result.
            Vector4 v = (Vector4)obj;
            v.x = (float)info.GetValue("x", typeof(float));
            v.y = (float)info.GetValue("y", typeof(float));
            v.w = (float)info.GetValue("w", typeof(float));
            v.z = (float)info.GetValue("z", typeof(float));
            // Boxing the modified copy is required because Vector4 is a struct; changes to v do
            // not reach the object the formatter passed in.
            obj = v;
            return obj;
        }

        /// <summary>
        /// Reads x from "red" and w from "deja"; SetObjectDataAlt60 also reads "deja" into w.
        /// </summary>
        public object SetObjectDataAlt46(object obj, SerializationInfo info, StreamingContext context, ISurrogateSelector selector)
        {
            Vector4 v = (Vector4)obj;
            v.x = (float)info.GetValue("red", typeof(float));
            v.y = (float)info.GetValue("2DxFX/Standard/Mystic_Distortion", typeof(float));
            v.w = (float)info.GetValue("deja", typeof(float));
            v.z = (float)info.GetValue("lyoko3D", typeof(float));
            obj = v;
            return obj;
        }

        /// <summary>
        /// The w key begins with a space. Trimming it would make the lookup miss, because names are
        /// matched exactly.
        /// </summary>
        public object SetObjectDataAlt36(object obj, SerializationInfo info, StreamingContext context, ISurrogateSelector selector)
        {
            Vector4 v = (Vector4)obj;
            v.x = (float)info.GetValue("Submit", typeof(float));
            v.y = (float)info.GetValue("box", typeof(float));
            v.w = (float)info.GetValue(" objectifAlternatif To NULL", typeof(float));
            v.z = (float)info.GetValue("KVectorscopeGather", typeof(float));
            obj = v;
            return obj;
        }

        /// <summary>
        /// The keys for w and z are a space and an underscore. AddValue rejects only null and
        /// duplicate names, so these short names are valid.
        /// </summary>
        public void GetObjectDataAlt14(object obj, SerializationInfo info, StreamingContext context)
        {
            Vector4 v = (Vector4)obj;
            info.AddValue("Right-drag to zoom camera", v.x);
            info.AddValue("Probable infinite loop. Over 1,000,000 nodes searched", v.y);
            info.AddValue(" ", v.w);
            info.AddValue("_", v.z);
        }

        /// <summary>
        /// Writes x under "tourKoImpo", the key SetObjectDataAlt52 reads back into x.
        /// </summary>
        public void GetObjectDataAlt105(object obj, SerializationInfo info, StreamingContext context)
        {
            Vector4 v = (Vector4)obj;
            info.AddValue("tourKoImpo", v.x);
            info.AddValue("OnMazeTileBattleEnded", v.y);
            info.AddValue("testDejaCommencer", v.w);
            info.AddValue("xanatificationTypes", v.z);
        }

        /// <summary>
        /// A reader with its own four names. A SerializationException from any GetValue propagates
        /// to the formatter, because no call here is wrapped in a try.
        /// </summary>
        public object SetObjectDataAlt78(object obj, SerializationInfo info, StreamingContext context, ISurrogateSelector selector)
        {
            Vector4 v = (Vector4)obj;
            v.x = (float)info.GetValue(">>>>>>>>>CONFIRM GOTO Devirt", typeof(float));
            v.y = (float)info.GetValue("obj_scanners", typeof(float));
            v.w = (float)info.GetValue("easy", typeof(float));
            v.z = (float)info.GetValue("tutoVmap4", typeof(float));
            obj = v;
            return obj;
        }

        /// <summary>
        /// Writes z under the same sentence key that SetObjectDataAlt42 and SetObjectDataAlt56 read
        /// into w.
        /// </summary>
        public void GetObjectDataAlt101(object obj, SerializationInfo info, StreamingContext context)
        {
            Vector4 v = (Vector4)obj;
            info.AddValue("loadingComplete", v.x);
            info.AddValue("Ulrich", v.y);
            info.AddValue("Toggle Door", v.w);
            info.AddValue("Please attach component to a Graphical UI component", v.z);
        }

        /// <summary>
        /// Reads w from "_Alpha" and z from the one-letter key "H".
        /// </summary>
        public object SetObjectDataAlt48(object obj, SerializationInfo info, StreamingContext context, ISurrogateSelector selector)
        {
            Vector4 v = (Vector4)obj;
            v.x = (float)info.GetValue("locatorTextAnm", typeof(float));
            v.y = (float)info.GetValue("cloneErreur2", typeof(float));
            v.w = (float)info.GetValue("_Alpha", typeof(float));
            v.z = (float)info.GetValue("H", typeof(float));
            obj = v;
            return obj;
        }

        /// <summary>
        /// Writes y under "Sprites/Default", the same name GetObjectDataAlt77 and
        /// GetObjectDataAlt110 use, so only one of these writers can run against a given info.
        /// </summary>
        public void GetObjectDataAlt7(object obj, SerializationInfo info, StreamingContext context)
        {
            Vector4 v = (Vector4)obj;
            info.AddValue("coupCritique", v.x);
            info.AddValue("Sprites/Default", v.y);
            info.AddValue("AppearFile", v.w);
            info.AddValue("Trying to use Jump Point Search, but support for it is not enabled. Please enable it in the inspector (Grid Graph settings).", v.z);
        }

        /// <summary>
        /// Reads four keys and returns a new boxed vector, reusing the parameter obj to hold the
        /// result.
        /// </summary>
        public object SetObjectDataAlt72(object obj, SerializationInfo info, StreamingContext context, ISurrogateSelector selector)
        {
            Vector4 v = (Vector4)obj;
            v.x = (float)info.GetValue("sps_gaugeL_0", typeof(float));
            v.y = (float)info.GetValue("obj_cathedrale_arrivee", typeof(float));
            v.w = (float)info.GetValue("OnPlayerEncounteredError", typeof(float));
            v.z = (float)info.GetValue("etat2Spectre", typeof(float));
            obj = v;
            return obj;
        }

        /// <summary>
        /// Writes z under "selection", which SetObjectDataAlt74 reads into x.
        /// </summary>
        public void GetObjectDataAlt20(object obj, SerializationInfo info, StreamingContext context)
        {
            Vector4 v = (Vector4)obj;
            info.AddValue("_2D", v.x);
            info.AddValue("territoireVmap", v.y);
            info.AddValue("Scrollbar", v.w);
            info.AddValue("selection", v.z);
        }

        /// <summary>
        /// Each component here takes its own distinct name, unlike SetObjectDataAlt34, which reads
        /// one key twice.
        /// </summary>
        public object SetObjectDataAlt25(object obj, SerializationInfo info, StreamingContext context, ISurrogateSelector selector)
        {
            Vector4 v = (Vector4)obj;
            v.x = (float)info.GetValue(" BECAUSE PLAY ON AWAKE ACTIVATED", typeof(float));
            v.y = (float)info.GetValue("AUTO_EXPOSURE", typeof(float));
            v.w = (float)info.GetValue("hopperStateAppear", typeof(float));
            v.z = (float)info.GetValue("_WaveformBuffer", typeof(float));
            obj = v;
            return obj;
        }

        /// <summary>
        /// Takes z from "_OffsetX", which GetObjectDataAlt75 writes from y.
        /// </summary>
        public object SetObjectDataAlt94(object obj, SerializationInfo info, StreamingContext context, ISurrogateSelector selector)
        {
            Vector4 v = (Vector4)obj;
            v.x = (float)info.GetValue("). Are you releasing the path with the same object twice?", typeof(float));
            v.y = (float)info.GetValue("dnaEarthCode", typeof(float));
            v.w = (float)info.GetValue("newspage", typeof(float));
            v.z = (float)info.GetValue("_OffsetX", typeof(float));
            obj = v;
            return obj;
        }

        /// <summary>
        /// Reads y from the same key that SetObjectDataAlt83 reads into y, and z from "_SMAA_Flip".
        /// </summary>
        public object SetObjectDataAlt54(object obj, SerializationInfo info, StreamingContext context, ISurrogateSelector selector)
        {
            Vector4 v = (Vector4)obj;
            v.x = (float)info.GetValue("_Color3", typeof(float));
            v.y = (float)info.GetValue("ulrich", typeof(float));
            v.w = (float)info.GetValue("terminal", typeof(float));
            v.z = (float)info.GetValue("_SMAA_Flip", typeof(float));
            obj = v;
            return obj;
        }

        /// <summary>
        /// Writes x under a single space. The z key is also written by GetObjectDataAlt39, so those
        /// two writers cannot share an info. The w key "fermetureIndispo" is what
        /// SetObjectDataAlt107 reads into z.
        /// </summary>
        public void GetObjectDataAlt11(object obj, SerializationInfo info, StreamingContext context)
        {
            Vector4 v = (Vector4)obj;
            info.AddValue(" ", v.x);
            info.AddValue("keyboardInput_Down", v.y);
            info.AddValue("fermetureIndispo", v.w);
            info.AddValue("xana", v.z);
        }

        /// <summary>
        /// Reads w from "_Value1", the name GetObjectDataAlt87 writes from y; SetObjectDataAlt15
        /// and SetObjectDataAlt31 read it into x and y.
        /// </summary>
        public object SetObjectDataAlt58(object obj, SerializationInfo info, StreamingContext context, ISurrogateSelector selector)
        {
            Vector4 v = (Vector4)obj;
            v.x = (float)info.GetValue("S3", typeof(float));
            v.y = (float)info.GetValue("_Lift", typeof(float));
            v.w = (float)info.GetValue("_Value1", typeof(float));
            v.z = (float)info.GetValue("AucunVirt", typeof(float));
            obj = v;
            return obj;
        }

        /// <summary>
        /// Reads z from "territoireVmap", the key GetObjectDataAlt20 fills from y.
        /// </summary>
        public object SetObjectDataAlt56(object obj, SerializationInfo info, StreamingContext context, ISurrogateSelector selector)
        {
            Vector4 v = (Vector4)obj;
            v.x = (float)info.GetValue("insideElevatorTrigger", typeof(float));
            v.y = (float)info.GetValue("reloadLw", typeof(float));
            v.w = (float)info.GetValue("Please attach component to a Graphical UI component", typeof(float));
            v.z = (float)info.GetValue("territoireVmap", typeof(float));
            obj = v;
            return obj;
        }

        /// <summary>
        /// Reads y from "wantedResolutionY" and z from "lyokoconnect", the key SetObjectDataAlt60
        /// also reads into z.
        /// </summary>
        public object SetObjectDataAlt89(object obj, SerializationInfo info, StreamingContext context, ISurrogateSelector selector)
        {
            Vector4 v = (Vector4)obj;
            v.x = (float)info.GetValue("Too many layers, a maximum of LevelGridNode.MaxLayerCount are allowed (found ", typeof(float));
            v.y = (float)info.GetValue("wantedResolutionY", typeof(float));
            v.w = (float)info.GetValue(" :", typeof(float));
            v.z = (float)info.GetValue("lyokoconnect", typeof(float));
            obj = v;
            return obj;
        }

        /// <summary>
        /// The w key is a lone colon, which is distinct from ": " and " :" used by other readers;
        /// any difference in whitespace makes a separate name.
        /// </summary>
        public object SetObjectDataAlt113(object obj, SerializationInfo info, StreamingContext context, ISurrogateSelector selector)
        {
            Vector4 v = (Vector4)obj;
            v.x = (float)info.GetValue("cancelExchange", typeof(float));
            v.y = (float)info.GetValue("core lyoko regénéré au maximum", typeof(float));
            v.w = (float)info.GetValue(":", typeof(float));
            v.z = (float)info.GetValue("Item ", typeof(float));
            obj = v;
            return obj;
        }

        /// <summary>
        /// The names of these four entries are unrelated to the components they hold; only these
        /// lines fix which entry maps to which component.
        /// </summary>
        public void GetObjectDataAlt92(object obj, SerializationInfo info, StreamingContext context)
        {
            Vector4 v = (Vector4)obj;
            info.AddValue("Control numbers do not match (", v.x);
            info.AddValue("Anisotropic Level={0}", v.y);
            info.AddValue("fr", v.w);
            info.AddValue("SAVEplayerPREF", v.z);
        }

        /// <summary>
        /// Writes w under "_TintColor", which SetObjectDataAlt114 reads into x, and z under
        /// "_DistanceY", which SetObjectDataAlt1 reads into z.
        /// </summary>
        public void GetObjectDataAlt73(object obj, SerializationInfo info, StreamingContext context)
        {
            Vector4 v = (Vector4)obj;
            info.AddValue("battlezone", v.x);
            info.AddValue("TOUR_etape3", v.y);
            info.AddValue("_TintColor", v.w);
            info.AddValue("_DistanceY", v.z);
        }

        /// <summary>
        /// Takes z from "fermetureIndispo", which GetObjectDataAlt11 fills from w, and y from the
        /// single-space key.
        /// </summary>
        public object SetObjectDataAlt107(object obj, SerializationInfo info, StreamingContext context, ISurrogateSelector selector)
        {
            Vector4 v = (Vector4)obj;
            v.x = (float)info.GetValue(")", typeof(float));
            v.y = (float)info.GetValue(" ", typeof(float));
            v.w = (float)info.GetValue("_planeNorm2", typeof(float));
            v.z = (float)info.GetValue("fermetureIndispo", typeof(float));
            obj = v;
            return obj;
        }

        /// <summary>
        /// Writes y under "_OffsetX", which SetObjectDataAlt94 reads into z.
        /// </summary>
        public void GetObjectDataAlt75(object obj, SerializationInfo info, StreamingContext context)
        {
            Vector4 v = (Vector4)obj;
            info.AddValue("_Inside", v.x);
            info.AddValue("_OffsetX", v.y);
            info.AddValue("_Color", v.w);
            info.AddValue("HumanoidWalk", v.z);
        }

        /// <summary>
        /// Reads z from the one-character key "."; a missing entry is not defaulted, and the call
        /// throws.
        /// </summary>
        public object SetObjectDataAlt6(object obj, SerializationInfo info, StreamingContext context, ISurrogateSelector selector)
        {
            Vector4 v = (Vector4)obj;
            v.x = (float)info.GetValue("2DxFX/Standard/GoldFX", typeof(float));
            v.y = (float)info.GetValue("envoyerVisuel_description", typeof(float));
            v.w = (float)info.GetValue("adnGreenAnim", typeof(float));
            v.z = (float)info.GetValue(".", typeof(float));
            obj = v;
            return obj;
        }

        /// <summary>
        /// Reads four components under its own names; the returned box is a new object, separate
        /// from the obj passed in.
        /// </summary>
        public object SetObjectDataAlt95(object obj, SerializationInfo info, StreamingContext context, ISurrogateSelector selector)
        {
            Vector4 v = (Vector4)obj;
            v.x = (float)info.GetValue("carteGraph_distributeEnd", typeof(float));
            v.y = (float)info.GetValue("Index can't be minus", typeof(float));
            v.w = (float)info.GetValue("node", typeof(float));
            v.z = (float)info.GetValue("_rouge", typeof(float));
            obj = v;
            return obj;
        }

        /// <summary>
        /// Takes x from the single-space key shared by several readers; reading it here leaves it
        /// available to any other reader of the same info.
        /// </summary>
        public object SetObjectDataAlt70(object obj, SerializationInfo info, StreamingContext context, ISurrogateSelector selector)
        {
            Vector4 v = (Vector4)obj;
            v.x = (float)info.GetValue(" ", typeof(float));
            v.y = (float)info.GetValue("<color=orange>RAZ_STEP_4</color>", typeof(float));
            v.w = (float)info.GetValue("2DxFX/Standard/Teleportation", typeof(float));
            v.z = (float)info.GetValue("rampant", typeof(float));
            obj = v;
            return obj;
        }

        /// <summary>
        /// Reads x from ": ", the key that GetObjectDataAlt86 writes from z.
        /// </summary>
        public object SetObjectDataAlt0(object obj, SerializationInfo info, StreamingContext context, ISurrogateSelector selector)
        {
            Vector4 v = (Vector4)obj;
            v.x = (float)info.GetValue(": ", typeof(float));
            v.y = (float)info.GetValue("locatorBigBarConfirm", typeof(float));
            v.w = (float)info.GetValue("blocConfusion", typeof(float));
            v.z = (float)info.GetValue(" is en chute ? -> ", typeof(float));
            obj = v;
            return obj;
        }

        /// <summary>
        /// Reads y from "lorrizo", which SetObjectDataAlt27 and SetObjectDataAlt1 read into x.
        /// </summary>
        public object SetObjectDataAlt45(object obj, SerializationInfo info, StreamingContext context, ISurrogateSelector selector)
        {
            Vector4 v = (Vector4)obj;
            v.x = (float)info.GetValue("ascenseurDome_ToPrimary", typeof(float));
            v.y = (float)info.GetValue("lorrizo", typeof(float));
            v.w = (float)info.GetValue("0:00:<size=40>00<size>", typeof(float));
            v.z = (float)info.GetValue("indispo", typeof(float));
            obj = v;
            return obj;
        }

        /// <summary>
        /// Reads w from "] from [", a key that SetObjectDataAlt114 reads into y.
        /// </summary>
        public object SetObjectDataAlt19(object obj, SerializationInfo info, StreamingContext context, ISurrogateSelector selector)
        {
            Vector4 v = (Vector4)obj;
            v.x = (float)info.GetValue("\nError: ", typeof(float));
            v.y = (float)info.GetValue("tunneldef", typeof(float));
            v.w = (float)info.GetValue("] from [", typeof(float));
            v.z = (float)info.GetValue("aelita", typeof(float));
            obj = v;
            return obj;
        }

        /// <summary>
        /// Writes x under a texture-style name; nothing here links that name to a texture, it only
        /// labels v.x.
        /// </summary>
        public void GetObjectDataAlt39(object obj, SerializationInfo info, StreamingContext context)
        {
            Vector4 v = (Vector4)obj;
            info.AddValue("_SF_NoiseTex", v.x);
            info.AddValue("previewItemContainer", v.y);
            info.AddValue("holomap_desactivation", v.w);
            info.AddValue("xana", v.z);
        }

        /// <summary>
        /// Reads x from "_Value1", so a vector written by GetObjectDataAlt87 would supply its y
        /// here as x; the other three keys must still exist.
        /// </summary>
        public object SetObjectDataAlt15(object obj, SerializationInfo info, StreamingContext context, ISurrogateSelector selector)
        {
            Vector4 v = (Vector4)obj;
            v.x = (float)info.GetValue("_Value1", typeof(float));
            v.y = (float)info.GetValue("LGrecherche:", typeof(float));
            v.w = (float)info.GetValue("bloc", typeof(float));
            v.z = (float)info.GetValue("Mouse Controls", typeof(float));
            obj = v;
            return obj;
        }

        /// <summary>
        /// Keys with quotes and accented letters are compared as exact strings, including case and
        /// accents.
        /// </summary>
        public object SetObjectDataAlt8(object obj, SerializationInfo info, StreamingContext context, ISurrogateSelector selector)
        {
            Vector4 v = (Vector4)obj;
            v.x = (float)info.GetValue("Mask texture not readable, set your sprite to Texture Type 'Advanced' and check 'Read/Write Enabled'", typeof(float));
            v.y = (float)info.GetValue("carteGraph_distribute", typeof(float));
            v.w = (float)info.GetValue("non affichage - anomalies désactivées", typeof(float));
            v.z = (float)info.GetValue("callVirtIllumination", typeof(float));
            obj = v;
            return obj;
        }

        /// <summary>
        /// The x key ends with a trailing space, so it is a different name from the same word
        /// without the space.
        /// </summary>
        public object SetObjectDataAlt31(object obj, SerializationInfo info, StreamingContext context, ISurrogateSelector selector)
        {
            Vector4 v = (Vector4)obj;
            v.x = (float)info.GetValue("waitToEnd ", typeof(float));
            v.y = (float)info.GetValue("_Value1", typeof(float));
            v.w = (float)info.GetValue("overwing", typeof(float));
            v.z = (float)info.GetValue("search", typeof(float));
            obj = v;
            return obj;
        }

        /// <summary>
        /// Reads y under a very long key; its length sets no limit here, and it is matched like any
        /// other name.
        /// </summary>
        public object SetObjectDataAlt60(object obj, SerializationInfo info, StreamingContext context, ISurrogateSelector selector)
        {
            Vector4 v = (Vector4)obj;
            v.x = (float)info.GetValue("MaskMaterial", typeof(float));
            v.y = (float)info.GetValue("***********************************lyokocreation_system****************************************.parameters :.FIXNUM = 2 # TRY CATCH QUANTUM FILES.INHIBITORS = 1000 # start crack inhib.7.towers.lyoko.# crack 895 - parse all data blocks # fix lyokosystem towers.start memory saving 1 # tower code.void connu (trytest)[.if self.activity < 22.try fix().else if self.activity = 100.continue().end.].#*************************************************************************************************************************.                    #use Aelita K-Keys.#*************************************************************************************************************************.parameters :.FIXNUM = 2 # TRY CATCH QUANTUM FILES.INHIBITORS = 1000 # start crack inhib.7.towers.lyoko.# crack 895 - parse all data blocks # fix lyokosystem towers.start tower access 1 # tower codes", typeof(float));
            v.w = (float)info.GetValue("deja", typeof(float));
            v.z = (float)info.GetValue("lyokoconnect", typeof(float));
            obj = v;
            return obj;
        }

        /// <summary>
        /// Reads its own four names. The stored values are expected to be floats, and the cast
        /// fails if an entry holds another type that cannot be converted.
        /// </summary>
        public object SetObjectDataAlt50(object obj, SerializationInfo info, StreamingContext context, ISurrogateSelector selector)
        {
            Vector4 v = (Vector4)obj;
            v.x = (float)info.GetValue("territoire", typeof(float));
            v.y = (float)info.GetValue("Left-drag to orbit camera", typeof(float));
            v.w = (float)info.GetValue("pasAssezEnergie", typeof(float));
            v.z = (float)info.GetValue("PPI: ", typeof(float));
            obj = v;
            return obj;
        }

        /// <summary>
        /// Reads "franz" into both x and z, so those two components always come out equal. Example:
        /// an entry of 7 under that name gives x = 7 and z = 7.
        /// </summary>
        public object SetObjectDataAlt34(object obj, SerializationInfo info, StreamingContext context, ISurrogateSelector selector)
        {
            Vector4 v = (Vector4)obj;
            v.x = (float)info.GetValue("franz", typeof(float));
            v.y = (float)info.GetValue("BloomPyramid", typeof(float));
            v.w = (float)info.GetValue("potdecolle", typeof(float));
            v.z = (float)info.GetValue("franz", typeof(float));
            obj = v;
            return obj;
        }

        /// <summary>
        /// Interface implementation paired with SetObjectData: each component goes under its own
        /// one-letter name. Example: the vector (1, 2, 3, 4) gives x = 1, y = 2, w = 4, z = 3. The
        /// w entry is added before z, but lookups are by name, so this order is not part of the
        /// format.
        /// </summary>
        public void GetObjectData(object obj, SerializationInfo info, StreamingContext context)
        {
            Vector4 v = (Vector4)obj;
            info.AddValue("x", v.x);
            info.AddValue("y", v.y);
            info.AddValue("w", v.w);
            info.AddValue("z", v.z);
        }

        /// <summary>
        /// Reads z from "w", one of the keys GetObjectData writes, where that key holds the w
        /// component; x, y and w come from names GetObjectData does not write.
        /// </summary>
        public object SetObjectDataAlt57(object obj, SerializationInfo info, StreamingContext context, ISurrogateSelector selector)
        {
            Vector4 v = (Vector4)obj;
            v.x = (float)info.GetValue("isIndispo", typeof(float));
            v.y = (float)info.GetValue("erreurCoord", typeof(float));
            v.w = (float)info.GetValue(" but cancelled because no chance", typeof(float));
            v.z = (float)info.GetValue("w", typeof(float));
            obj = v;
            return obj;
        }

        /// <summary>
        /// Writes w under "manta_franz", which is distinct from "manta" and "franz" used elsewhere;
        /// names are always matched as whole strings, never by parts.
        /// </summary>
        public void GetObjectDataAlt3(object obj, SerializationInfo info, StreamingContext context)
        {
            Vector4 v = (Vector4)obj;
            info.AddValue(" Name ", v.x);
            info.AddValue("_Size", v.y);
            info.AddValue("manta_franz", v.w);
            info.AddValue("dLight_sunsetRain", v.z);
        }

        /// <summary>
        /// Reads x from "lorrizo", y from "sps_dnaPortrait_" (which GetObjectDataAlt67 writes from
        /// w), and z from "_DistanceY" (which GetObjectDataAlt73 writes from z).
        /// </summary>
        public object SetObjectDataAlt1(object obj, SerializationInfo info, StreamingContext context, ISurrogateSelector selector)
        {
            Vector4 v = (Vector4)obj;
            v.x = (float)info.GetValue("lorrizo", typeof(float));
            v.y = (float)info.GetValue("sps_dnaPortrait_", typeof(float));
            v.w = (float)info.GetValue("Light", typeof(float));
            v.z = (float)info.GetValue("_DistanceY", typeof(float));
            obj = v;
            return obj;
        }
    }
}
