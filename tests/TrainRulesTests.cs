/*
 * Checks the training rules on the program's own types, reaching private fields and methods by
 * name through TestMain. A TrainSchedule built without its constructor yields a day's week,
 * weekday and folders. A shown TrainReadForm is stepped through eight read modes, and a modal one
 * on day 9 is polled until its last read step closes it.
 */
using System;
using System.Runtime.Serialization;
using System.Windows.Forms;
using NUnit.Framework;

namespace belnodex.Tests
{
    /// <summary>
    /// The rules the training jobs rest on: the plan's calendar and folders, the read modes'
    /// groups and pages, and how read steps hand on to the next step.
    /// </summary>
    [TestFixture]
    public class TrainRulesTests
    {
        [TearDown]
        public void CleanUp()
        {
            TestMain.RemoveContent();
        }

        /// <summary>
        /// GetUninitializedObject runs no constructor, so every field starts at zero or null.
        /// GetWeekAndWeekDay is skipped for days below 1, which leaves week and weekDay at 0.
        /// </summary>
        static object Schedule(int aDay)
        {
            object schedule = FormatterServices.GetUninitializedObject(typeof(MainForm).Assembly.GetType("belnodex.TrainSchedule"));
            TestMain.Set(schedule, "iDay", aDay);
            if (aDay > 0)
                TestMain.Call(schedule, "GetWeekAndWeekDay");
            TestMain.Call(schedule, "GetPathForTrain");
            return schedule;
        }

        /// <summary>
        /// Day 7 gives week 0, weekday 7 and day 8 gives week 1, weekday 1, on either side of a
        /// week boundary; day -1 falls back to include for both folders.
        /// </summary>
        [TestCase(7, 0, 7, "system\\comon\\mvsun\\", "special\\comon\\")]
        [TestCase(8, 1, 1, "system\\contw\\fmon\\", "special\\contw\\")]
        [TestCase(28, 3, 7, "system\\conxu\\mvsun\\", "special\\conxu\\")]
        [TestCase(-1, 0, 0, "include\\", "include\\")]
        public void DayGivesWeekWeekdayAndFolders(int aDay, int aWeek, int aWeekDay, string aFlash, string aDocument)
        {
            object schedule = Schedule(aDay);
            Assert.AreEqual(aWeek, TestMain.Get<int>(schedule, "week"));
            Assert.AreEqual(aWeekDay, TestMain.Get<int>(schedule, "weekDay"));
            Assert.AreEqual(aFlash, TestMain.Get<string>(schedule, "FLASHPATH"));
            Assert.AreEqual(aDocument, TestMain.Get<string>(schedule, "DOCUMENTPATH"));
        }

        // Day 0 runs single exercises too, and reads the stored text from its full path as well.
        [TestCase(-1)]
        [TestCase(0)]
        public void ReadModesTakeTheirGroupsAndPageLength(int aDay)
        {
            string text = TestMain.Content("special\\modes.txt", TestMain.Text(40));
            JYFRegistry.WriteRegistryForMainTextFileName(text);
            TrainReadForm train = new TrainReadForm(aDay, 5, 0, null);
            // Past the schedule's 50 ms first tick: its first step must still wait for the load.
            System.Threading.Thread.Sleep(200);
            train.Show();
            try
            {
                RichTextBox view = TestMain.Get<RichTextBox>(train, "RTBView");
                Assert.IsTrue(TestMain.Pump(() => view.Visible, 10));
                Assert.Greater(TestMain.Get<RichTextBox>(train, "iHideRichTextBox").TextLength, 0, "the first page is one page");
                // The index where the second line starts serves as one full line's length, the
                // size that whole-line groups are checked against.
                int lineLength = (int)TestMain.Call(train, "Read_GetNextLineFirstIndex", 0, view);
                // Groups per mode; a negative count stands for half lines, shown in two ticks.
                int[] groups = { 1, 1, -1, 1, -3, -5, 3, 5 };
                for (int mode = 0; mode < 8; mode++)
                {
                    // Each mode starts as a new step on the same text, and one Read_GoOnReading
                    // call then fills the first groups.
                    train.TakeOneTrainStep(2, mode, text, 3600000);
                    TestMain.Call(train, "Read_GoOnReading");
                    int[,] selection = TestMain.Get<int[,]>(train, "iSelection");
                    int[,] next = TestMain.Get<int[,]>(train, "iNextSelection");
                    int count = 0;
                    for (int i = 0; i < 5; i++)
                    {
                        // Column 1 holds a group's length, and only rows with a positive length
                        // are counted.
                        if (selection[i, 1] > 0)
                            count++;
                    }
                    string name = "mode " + mode;
                    Assert.AreEqual(Math.Abs(groups[mode]), count, name);
                    Assert.AreEqual(mode == 4 || mode == 6 ? 24 : 25, TestMain.Get<int>(train, "iOnePageLineCount"), name);
                    // Mode 0 selects one character and mode 1 between 2 and lineLength - 2 (2 to
                    // 28 for a 30-character line). Half-line modes split the line between the two
                    // arrays, and the rest take it whole.
                    if (mode == 0)
                        Assert.AreEqual(1, selection[0, 1], name);
                    else if (mode == 1)
                        Assert.That(selection[0, 1], Is.InRange(2, lineLength - 2), name);
                    else if (groups[mode] < 0)
                        Assert.AreEqual(lineLength, selection[0, 1] + next[0, 1], name);
                    else
                        Assert.AreEqual(lineLength, selection[0, 1], name);
                }
            }
            finally
            {
                // Closing in finally keeps a failed assertion from leaving the form open.
                train.Close();
            }
        }

        [Test]
        public void UntimedReadStepsHandOnWhenReadingStopsAndTheLastCloses()
        {
            // Day 9 ends with two untimed reads of arctw (slots 14 and 15); nothing else is there.
            TestMain.Content("special\\contw\\arctw.JYFE", TestMain.Text(1));
            JYFRegistry.WriteRegistryForTrainDay(9);
            Form parent = new Form();
            parent.Show();
            string steps = "";
            // The poll never reports done, so the wait ends only when the form closes itself.
            Assert.IsTrue(TestMain.WhileModal(() => new TrainReadForm(JYFRegistry.ReadRegistryForTrainDay(), 0, 0, parent).ShowDialog(), () =>
            {
                TrainReadForm train = TestMain.Open<TrainReadForm>();
                object schedule = train == null ? null : TestMain.Get<object>(train, "iTrainSchedule");
                if (schedule == null)
                    return false;
                TestMain.Set(train, "iReadInterval", 20);
                // The step number runs one past the slot, so slots 14 and 15 show as 15 and 16;
                // each number is added once.
                int current = TestMain.Get<int>(schedule, "iCurrentTrainStep");
                string step = current + " ";
                if (current > 0 && !steps.EndsWith(step))
                    steps += step;
                return false;
            }, 60));
            Assert.AreEqual("15 16 ", steps);
            // Finishing day 9's last step stores day 10.
            Assert.AreEqual(10, JYFRegistry.ReadRegistryForTrainDay());
            Assert.IsTrue(parent.Visible);
            parent.Close();
        }
    }
}
