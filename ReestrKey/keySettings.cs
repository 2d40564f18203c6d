/*
 * Keeps one process-wide settings object, built with defaults when the type is first used and
 * replaced from a file by Load. Load deserializes with BinaryFormatter through a binder that
 * restricts which types may appear, then fills any null collections with empty defaults. Save
 * writes the static instance back to a file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace ReestrKey
{
    [Serializable]
    public class keySettings
    {
        public bool isDemo;
        
        public Guid Id;

        public int AC;

        public string ACName;

        public int MaxAreasForSpecialist;

        public List<int> Activities;

        public List<int> Areas;

        public List<int> Levels;

        public int[][] AttPeriods;

        public List<AskSet> AskSets;

        public int[] StartNumbers;

        public DateTime StartDate;

        public DateTime EndDate;

        private string reportPath;

        /// <summary>
        /// Level counts from 1, so Level 1 reads column 0; with the default 3 by 4 table,
        /// AttTypeIndex 0 to 2 and Level 1 to 4 are valid.
        /// </summary>
        public int GetPeriod(int AttTypeIndex, int Level)
        {
            return AttPeriods[AttTypeIndex][Level - 1];
        }

        /// <summary>
        /// Returns 0 when no entry matches, otherwise 1 or 2 from the first match's IsNeeded; an
        /// entry (5, 7, false) makes GetAskSet(5, 7) return 2.
        /// </summary>
        public byte GetAskSet(int Area, int Activity)
        {
            byte result = 0;
            for (int i = 0; i < AskSets.Count; i++)
            {
                if ((AskSets[i].Area == Area) && (AskSets[i].Activity == Activity))
                {
                    result = (byte)(AskSets[i].IsNeeded ? 1 : 2);
                    break;
                }
            }
            return result;
        }

        public void AddAskSet(int Area, int Activity, bool isNeeded)
        {
            // An existing entry for the pair is kept unchanged, so re-adding it with another flag
            // does nothing; remove it first.
            if (GetAskSet(Area, Activity) == 0)
                AskSets.Add(new AskSet(Area, Activity, isNeeded));
        }

        public void RemoveAskSet(int Area, int Activity)
        {
            for (int i = 0; i < AskSets.Count; i++)
            {
                if ((AskSets[i].Area == Area) && (AskSets[i].Activity == Activity))
                {
                    // Only the first match is removed; breaking here avoids reading the shifted
                    // indexes.
                    AskSets.RemoveAt(i);
                    break;
                }
            }
        }

        private void InitAttPeriods()
        {
            AttPeriods = new int[3][];
            for (int i = 0; i < 3; i++)
            {
                AttPeriods[i] = new int[4];
            }
        }

        /// <summary>
        /// Private, so the static instance is the only object built here; it starts as a demo key
        /// with an empty Id and a one-month span from now.
        /// </summary>
        private keySettings()
        {
            Id = Guid.Empty;
            isDemo = true;
            AC = 1;
            Activities = new List<int>();
            Areas = new List<int>();
            Levels = new List<int>();
            AskSets = new List<AskSet>();
            StartNumbers = new int[4];
            StartDate = DateTime.Now;
            EndDate = DateTime.Now.AddMonths(1);
            InitAttPeriods();
        }

        /// <summary>
        /// Load may replace this, so a reference taken from Instance earlier keeps the old object.
        /// </summary>
        private static keySettings instance = new keySettings();

        public static keySettings Instance
        {
            get
            {
                return instance;
            }
        }

        /// <summary>
        /// Uses the current static instance's field, not the caller object's, so it follows a
        /// replacement made by Load.
        /// </summary>
        public string ReportPath
        {
            get
            {
                return instance.reportPath;
            }
            set
            {
                instance.reportPath = value;
            }
        }

        public static void Save(string filename)
        {
            Stream WriteFileStream = File.Open(filename, FileMode.Create);
            BinaryFormatter BinarySerializer = new BinaryFormatter();
            BinarySerializer.Serialize(WriteFileStream, instance);
            WriteFileStream.Close();
        }

        public static void Load(string filename)
        {
            try
            {
                // A missing file leaves the current instance in use.
                if (!File.Exists(filename))
                    return;

                Stream ReadFileStream = File.Open(filename, FileMode.Open);
                BinaryFormatter BinaryDeSerializer = new BinaryFormatter();
                BinaryDeSerializer.Binder = new KeyTypeBinder();
                instance = (keySettings)BinaryDeSerializer.Deserialize(ReadFileStream);
                // Null collections are reset to the constructor's empty defaults so later code can
                // iterate and index them.
                if (instance.Activities == null)
                    instance.Activities = new List<int>();
                if (instance.Areas == null)
                    instance.Areas = new List<int>();
                if (instance.Levels == null)
                    instance.Levels = new List<int>();
                if (instance.AskSets == null)
                    instance.AskSets = new List<AskSet>();
                if (instance.AttPeriods == null)
                    instance.InitAttPeriods();
                if (instance.StartNumbers == null)
                    instance.StartNumbers = new int[4];

                ReadFileStream.Close();
            }
            catch (Exception ex)
            {
                // Every failure, binder rejections included, surfaces as a plain Exception keeping
                // only the original message.
                throw new Exception("Error on load key: " + ex.Message);
            }
        }

        private sealed class KeyTypeBinder : SerializationBinder
        {
            private static readonly Type[] allowedTypes = new Type[]
            {
                typeof(keySettings),
                typeof(AskSet),
                typeof(AskSet[]),
                typeof(List<int>),
                typeof(List<AskSet>),
                typeof(Guid),
                typeof(DateTime),
                typeof(int[]),
                typeof(int[][])
            };

            public override Type BindToType(string assemblyName, string typeName)
            {
                // An unresolvable name gives null and falls through to the rejection below.
                Type type = Type.GetType(typeName + ", " + assemblyName, false);
                if (type != null)
                {
                    // Only exact matches pass, so derived types or other generic instantiations
                    // are refused.
                    foreach (Type allowed in allowedTypes)
                    {
                        if (allowed == type)
                            return type;
                    }
                }
                throw new SerializationException("Unexpected type in key file: " + typeName);
            }
        }

    }
}
