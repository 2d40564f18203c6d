/*
 * Tests that the key settings held in keySettings.Instance survive a Save and Load round trip, and
 * that Load leaves the current settings alone when the file is missing and throws when it is
 * broken. They also cover the ask-set and period lookups. Each test gets its own temporary folder
 * for key files. All tests share the one static instance, so each test first sets or clears
 * whatever it later asserts.
 */
using System;
using System.Collections;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using NUnit.Framework;
using ReestrKey;

namespace Reestr.Tests
{
    [TestFixture]
    public class KeySettingsTests
    {
        /// <summary>
        /// Folder for this test's key files, unique per test and removed with all its contents
        /// afterwards.
        /// </summary>
        string dir;

        [SetUp]
        public void SetUp()
        {
            dir = Path.Combine(Path.GetTempPath(), "reestr-key-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
        }

        [TearDown]
        public void TearDown()
        {
            Directory.Delete(dir, true);
        }

        [Test]
        public void SavedKeyLoadsBackWithItsScope()
        {
            // The instance is process-wide, so values left by earlier tests are overwritten here
            // before anything is saved.
            keySettings k = keySettings.Instance;
            k.isDemo = false;
            k.Id = Guid.NewGuid();
            k.AC = 42;
            k.ACName = "АЦ-42";
            k.MaxAreasForSpecialist = 3;
            k.Levels.Clear(); k.Levels.AddRange(new[] { 1, 2 });
            k.Activities.Clear(); k.Activities.Add(7);
            k.Areas.Clear(); k.Areas.AddRange(new[] { 10, 11 });
            k.AttPeriods[2][3] = 36;
            k.StartNumbers[1] = 500;
            k.AskSets.Clear(); k.AddAskSet(10, 7, true);
            k.StartDate = new DateTime(2026, 1, 1);
            k.EndDate = new DateTime(2027, 1, 1);
            string file = Path.Combine(dir, "ac.key");
            keySettings.Save(file);
            // Changed after saving, so AC reads 42 after Load only if Load took it from the file.
            k.AC = 1;

            keySettings.Load(file);

            keySettings l = keySettings.Instance;
            // Load replaces Instance with a new object rather than filling the old one.
            Assert.AreNotSame(k, l);
            Assert.AreEqual(42, l.AC);
            Assert.AreEqual("АЦ-42", l.ACName);
            Assert.IsFalse(l.isDemo);
            Assert.AreEqual(k.Id, l.Id);
            Assert.AreEqual(new[] { 1, 2 }, l.Levels.ToArray());
            Assert.AreEqual(new[] { 10, 11 }, l.Areas.ToArray());
            // Level is one-based: GetPeriod(2, 4) reads AttPeriods[2][3], which was set to 36
            // above.
            Assert.AreEqual(36, l.GetPeriod(2, 4));
            Assert.AreEqual(500, l.StartNumbers[1]);
            // A pair added with true reads back as 1. A pair added with false reads back as 2, and
            // a missing pair reads 0.
            Assert.AreEqual(1, l.GetAskSet(10, 7));
            Assert.AreEqual(new DateTime(2027, 1, 1), l.EndDate);
        }

        [Test]
        public void LoadOfMissingFileKeepsSettings()
        {
            keySettings before = keySettings.Instance;
            // A missing file raises nothing and keeps the same instance object.
            keySettings.Load(Path.Combine(dir, "none.key"));
            Assert.AreSame(before, keySettings.Instance);
        }

        [Test]
        public void LoadRefusesTypesOutsideTheKey()
        {
            string file = Path.Combine(dir, "bad.key");
            // A well-formed serialized stream whose root is a Hashtable, not the key type, so only
            // the type check can refuse it.
            using (Stream s = File.Create(file))
                new BinaryFormatter().Serialize(s, new Hashtable { { "AC", 1 } });
            Exception ex = Assert.Throws<Exception>(delegate { keySettings.Load(file); });
            StringAssert.StartsWith("Error on load key", ex.Message);
        }

        [Test]
        public void BrokenFileFailsToLoad()
        {
            string file = Path.Combine(dir, "broken.key");
            File.WriteAllText(file, "not a key");
            // Assert.Throws needs the exact type Exception, not a subclass, so a failure to read
            // plain text must be wrapped.
            Assert.Throws<Exception>(delegate { keySettings.Load(file); });
        }

        [Test]
        public void AskSetRules()
        {
            keySettings k = keySettings.Instance;
            k.AskSets.Clear();
            // Cleared first because the shared instance may still hold pairs from another test.
            Assert.AreEqual(0, k.GetAskSet(1, 2));
            k.AddAskSet(1, 2, false);
            Assert.AreEqual(2, k.GetAskSet(1, 2));
            // A repeated pair changes nothing and adds nothing.
            k.AddAskSet(1, 2, true);
            Assert.AreEqual(2, k.GetAskSet(1, 2));
            Assert.AreEqual(1, k.AskSets.Count);
            k.RemoveAskSet(1, 2);
            Assert.AreEqual(0, k.GetAskSet(1, 2));
        }

        [Test]
        public void PeriodLevelIsOneBased()
        {
            keySettings k = keySettings.Instance;
            k.AttPeriods[0][0] = 24;
            Assert.AreEqual(24, k.GetPeriod(0, 1));
            // Level 5 gives index 4, which is past the end of the row, so the array access throws.
            Assert.Throws<IndexOutOfRangeException>(delegate { k.GetPeriod(0, 5); });
        }
    }
}
