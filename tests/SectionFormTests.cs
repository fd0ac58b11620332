/*
 * Checks how the category screen picks its category and exercise from hover and click, with the
 * main window passed in but never shown.
 */
using System.Windows.Forms;
using NUnit.Framework;

namespace belnodex.Tests
{
    /// <summary>
    /// Job 3: hovering or clicking picks a category and one of its exercises.
    /// </summary>
    [TestFixture]
    public class SectionFormTests
    {
        [Test]
        public void HoverAndClickPickCategoryAndExercise()
        {
            MainForm main = new MainForm();
            SectionForm section = new SectionForm(1, main);
            section.Show();
            try
            {
                Assert.AreEqual(1, TestMain.Get<int>(section, "iSectionType"));
                // Hover raises OnMouseEnter directly, so no real pointer is needed;
                // BTNSubSection04 picks exercise 3, one less than its number.
                TestMain.Hover(section.Controls["BTNSubSection04"]);
                Assert.AreEqual(3, TestMain.Get<int>(section, "iSubSecType"));
                TestMain.Click(section.Controls["BTNSubSection02"]);
                Assert.AreEqual(1, TestMain.Get<int>(section, "iSubSecType"));

                // A new category opens on its first exercise; hovering the current one keeps the choice.
                TestMain.Hover(section.Controls["SectionButton06"]);
                // SectionButton06 stands for category 5, its number less one.
                Assert.AreEqual(5, TestMain.Get<int>(section, "iSectionType"));
                Assert.AreEqual(0, TestMain.Get<int>(section, "iSubSecType"));
                TestMain.Click(section.Controls["BTNSubSection03"]);
                TestMain.Hover(section.Controls["SectionButton06"]);
                Assert.AreEqual(2, TestMain.Get<int>(section, "iSubSecType"));
                // A click on a new category resets the exercise just as a hover does.
                TestMain.Click(section.Controls["SectionButton07"]);
                Assert.AreEqual(6, TestMain.Get<int>(section, "iSectionType"));
                Assert.AreEqual(0, TestMain.Get<int>(section, "iSubSecType"));
            }
            finally
            {
                // Closing in finally keeps a failed assert from leaving both windows open for the
                // next test.
                section.Close();
                main.Close();
            }
        }
    }
}
