/*
 * Builds a fixed list of timed training steps for one session and plays them one after another
 * through a TrainReadForm, closing the form when the list runs out. The constructor fills
 * iDayTrainItems either from a multi-week day plan chosen by iDay or from a single exercise chosen
 * by section and subsection, then starts a timer whose Elapsed handler runs TakeCurrentTrainStep
 * on the form's thread. Each step finds a packed .JYFE file under the program folder, has
 * CryptoFile decrypt it and hands the resulting path to the form; a step whose file is missing or
 * whose handling throws is skipped at once. The step's seconds value sets when the timer fires
 * next, and a step with zero seconds leaves the timer stopped.
 */
using System;
using System.Windows.Forms;
using AxShockwaveFlashObjects;

namespace belnodex
{
    /// <summary>
    /// Holds one session's step array, the index of the next step to run and the folder prefixes
    /// chosen for the session. All of this is built once in the constructor. After that only
    /// TakeCurrentTrainStep, whether driven by the timer or called directly, moves
    /// iCurrentTrainStep, and it only ever moves it forward by one per call, so a step is never run
    /// twice.
    /// </summary>
    class TrainSchedule
    {
        /// <summary>
        /// Kind of a step. NoneTrain marks an unused slot and ends the session when
        /// TakeCurrentTrainStep reaches it. The other three values pick the handler in
        /// TakeCurrentTrainStep and are cast to int and passed as the first argument of
        /// TakeOneTrainStep, so renumbering them changes the value the form receives.
        /// </summary>
        public enum ETrainType
        {
            /// <summary>
            /// Only ClearTrainSchedule writes this value; every plan overwrites it in the slots it
            /// uses and leaves it in the rest, which is how the end of a plan is found.
            /// </summary>
            NoneTrain = -1,
            TrainPicture = 0,
            TrainFlash = 1,
            TrainRead = 2
        }
        /// <summary>
        /// One step of a session. Slots never written by a plan keep the values set in
        /// ClearTrainSchedule: NoneTrain, zeros and an empty filename.
        /// </summary>
        public struct STrainItem
        {
            public ETrainType trainType;
            /// <summary>
            /// Read mode for TrainRead steps. A negative value sends the file to Static_Read_Begin;
            /// zero or more is passed as the second argument of TakeOneTrainStep. The plans here
            /// use -1 and 0 through 7. Picture and flash steps never read this field and pass -1
            /// instead, so the 0 they keep from ClearTrainSchedule has no effect.
            /// </summary>
            public int subReadType;
            /// <summary>
            /// Seconds the timer waits after this step starts before it runs the next one. For
            /// example 120 becomes an Interval of 120000 ms. Zero, which every read step has except
            /// the last step of the first-week weekDay 1 plan, leaves the timer stopped after the
            /// step starts.
            /// </summary>
            public int seconds;
            /// <summary>
            /// Read time passed as the last argument of TakeOneTrainStep, only for read steps with
            /// a mode of zero or more. Values set by the plans range from 300 to 2200; read modes
            /// that set none pass the 0 left by ClearTrainSchedule. Picture, flash and
            /// Static_Read_Begin steps ignore it.
            /// </summary>
            public int readMillisecond;
            /// <summary>
            /// Either a bare name such as "sdfm.JYFE" that the Take methods join to a folder
            /// prefix, or, for read steps, a path that TakeReadTrain may use as it stands. An empty
            /// string makes TakeCurrentTrainStep treat the slot as the end of the session, the same
            /// as NoneTrain.
            /// </summary>
            public string filename;
        }

        /// <summary>
        /// Suffix appended to every name a plan writes, so all scheduled files are looked up with
        /// it; the single-exercise fallback name in GenerateTrainScheduleWithSubSectionType spells
        /// the same suffix out literally.
        /// </summary>
        const string sEncryptedExtension = ".JYFE";
        /// <summary>
        /// Folder for every picture step, whatever the day or mode. Unlike the flash and document
        /// prefixes it is not changed by week or weekDay, so the same picture name always resolves
        /// to the same file.
        /// </summary>
        const string imagesPath = "images\\";
        /// <summary>
        /// subdocument and subflash start the read and flash prefixes for day plans; mainflash is
        /// used as both prefixes when iDay is zero or below. Each ends in a separator so
        /// GetPathForTrain can append further folders by plain concatenation.
        /// </summary>
        const string subdocument = "special\\";
        const string subflash = "system\\";
        const string mainflash = "include\\";

        /// <summary>
        /// Week folders, appended to both prefixes in GetPathForTrain for week 0 to 3 in this
        /// order. The trailing separators let the name be concatenated straight after them.
        /// </summary>
        const string firstWeek = "comon\\";
        const string secondWeek = "contw\\";
        const string thirdWeek = "conwe\\";
        const string fourthWeek = "conxu\\";
        /// <summary>
        /// Folders appended only to the flash prefix, chosen by weekDay 1 to 7 in the order listed.
        /// Because the document prefix gets no such folder, the read files of all seven days of a
        /// week are looked up in the same week folder.
        /// </summary>
        const string fmon = "fmon\\";
        const string fmtw = "fmtw\\";
        const string fvthr = "fvthr\\";
        const string fvthu = "fvthu\\";
        const string mvfri = "mvfri\\";
        const string mvsat = "mvsat\\";
        const string mvsun = "mvsun\\";

        /// <summary>
        /// Size of the step array and the upper bound checked in TakeCurrentTrainStep. No plan
        /// writes past index 16, so slots 17 to 19 always stay NoneTrain and the bound only matters
        /// if a plan filled every slot.
        /// </summary>
        const int MAXTrainItemsCount = 20;

        /// <summary>
        /// Steps in run order. A session ends at the first slot that is NoneTrain or has an empty
        /// name, so any plan must fill slots from 0 with no gap; every plan written here does.
        /// </summary>
        STrainItem[] iDayTrainItems;
        /// <summary>
        /// Index of the step TakeCurrentTrainStep runs next; starts at 0 and is raised by one on
        /// each call that runs a step, whether the step succeeds or fails.
        /// </summary>
        int iCurrentTrainStep;
        /// <summary>
        /// Drives the session. Its Elapsed handler calls TakeCurrentTrainStep, which stops the
        /// timer first and restarts it only when the step it started has a positive length.
        /// </summary>
        System.Timers.Timer iTimer;
        /// <summary>
        /// Day number passed in. Above zero selects a day plan; zero or below selects the single
        /// exercise. It also decides whether TakeReadTrain builds and decrypts a path, which
        /// prefixes GetPathForTrain picks, and whether a read step writes the registry.
        /// </summary>
        int iDay;
        /// <summary>
        /// Section and subsection of the single exercise, read only when iDay is zero or below.
        /// Sections 0 to 6 with subsections 0 to 3 have entries; any other pair leaves an empty
        /// plan and the form closes on the first step.
        /// </summary>
        int iSectionType;
        int iSubSecType;

        /// <summary>
        /// Folder prefixes under extendPath for flash and read files. They stay empty until
        /// GetPathForTrain runs, which both plan builders do before the timer starts, so every step
        /// sees them set.
        /// </summary>
        string FLASHPATH = "";
        string DOCUMENTPATH = "";

        /// <summary>
        /// Program folder with a trailing separator; every scheduled file path starts here, except
        /// a read step's full path, which TakeReadTrain uses unchanged.
        /// </summary>
        string extendPath = Application.StartupPath + "\\";
        /// <summary>
        /// Fixed folder under the system directory, passed as the second argument of every
        /// CryptoFile.DecryptFile call in this class.
        /// </summary>
        string iHidePath = Environment.SystemDirectory + "\\JYF\\cz6jy983f\\";

        /// <summary>
        /// Form that shows each step; it is also the timer's SynchronizingObject, and closing it is
        /// how the session ends.
        /// </summary>
        TrainReadForm iTrainReadForm;

        /// <summary>
        /// Zero-based week and one-based day within it, derived from iDay by GetWeekAndWeekDay and
        /// read by GetPathForTrain. In single-exercise mode they stay 0, and GetPathForTrain
        /// returns before reading them.
        /// </summary>
        int week;
        int weekDay;

        /// <summary>
        /// Stores the inputs, builds the whole plan, then starts the timer, so the first step runs
        /// from the first Elapsed about 50 ms later rather than inside the constructor. The plan
        /// has to exist before Start because the handler reads iDayTrainItems; the form reference
        /// has to be set before the timer is created because it becomes the SynchronizingObject.
        /// </summary>
        public TrainSchedule(TrainReadForm aTrainReadForm, int aDay, int aSectionType, int aSubSecType)
        {
            iCurrentTrainStep = 0;
            iTrainReadForm = aTrainReadForm;
            iDay = aDay;
            iSectionType = aSectionType;
            iSubSecType = aSubSecType;

            // The struct array starts with null filenames; ClearTrainSchedule gives every slot an
            // empty string before any slot is read.
            iDayTrainItems = new STrainItem[MAXTrainItemsCount];

            // The 50 ms interval only delays the first step; TakeCurrentTrainStep stops the timer
            // and, for a step with a positive length, replaces the interval with that step's own
            // length.
            iTimer = new System.Timers.Timer(50);
            iTimer.Elapsed += new System.Timers.ElapsedEventHandler(OnTimedEvent);
            // With the form as SynchronizingObject, Elapsed is marshalled onto the form's thread,
            // so the step handlers and Close can touch the form directly.
            iTimer.SynchronizingObject = aTrainReadForm;

            // Must run before iTimer.Start; otherwise the first Elapsed could read an array whose
            // slots still hold null names and default types.
            GenerateTrainSchedule();
            iTimer.Start();
        }

        /// <summary>
        /// Runs the step at iCurrentTrainStep and advances the index. A step that starts and has a
        /// positive length restarts the timer for that many seconds; a step that fails is skipped
        /// by calling this method again for the next slot, so a run of bad files is passed over in
        /// one go. Reaching index 20, a NoneTrain slot or a slot with an empty name closes the
        /// form.
        /// </summary>
        public void TakeCurrentTrainStep()
        {
            // Stopping first keeps the auto-resetting timer from firing again while a step is
            // being started, and leaves it stopped after a zero-length step or at the end of the
            // session.
            iTimer.Stop();

            // The index test comes first so the array is never read at 20; the empty strings
            // written by ClearTrainSchedule make the Length check safe on slots no plan wrote.
            if (iCurrentTrainStep >= 0 && iCurrentTrainStep < MAXTrainItemsCount
                && iDayTrainItems[iCurrentTrainStep].trainType != ETrainType.NoneTrain
                && iDayTrainItems[iCurrentTrainStep].filename.Length > 0)
            {
                bool bResult = false;
                try
                {
                    // NoneTrain cannot reach this switch because of the check above; a value
                    // matching no case would leave bResult false and the step would be skipped.
                    switch (iDayTrainItems[iCurrentTrainStep].trainType)
                    {
                        case ETrainType.TrainPicture:
                            bResult = TakePictureTrain();
                            break;
                        case ETrainType.TrainFlash:
                            bResult = TakeFlashTrain();
                            break;
                        case ETrainType.TrainRead:
                            bResult = TakeReadTrain();
                            break;
                    }
                }
                catch(Exception)
                {
                    bResult = false;
                }

                // Example: a flash step with 60 seconds sets Interval to 60000 and restarts the
                // timer. A read step with 0 seconds leaves it stopped, so the next step runs only
                // when TakeCurrentTrainStep is called directly. A failed step never restarts the
                // timer, whatever its length.
                if (bResult == true && iDayTrainItems[iCurrentTrainStep].seconds > 0)
                {
                    iTimer.Interval = iDayTrainItems[iCurrentTrainStep].seconds * 1000;
                    iTimer.Start();
                }

                // The index moves before the retry below, so the recursive call runs the following
                // slot, not the same one again.
                iCurrentTrainStep++;

                // Failure goes straight to the next slot instead of waiting for the timer. Each
                // call advances by one and the bound is 20, so the recursion is at most 20 deep,
                // and the innermost call closes the form when the slots run out.
                if (!bResult)
                    TakeCurrentTrainStep();
            }
            else
            {
                // Closing the form is the only place a session ends in this class; the timer was
                // already stopped at the top of this method.
                iTrainReadForm.Close();
            }
        }

        /// <summary>
        /// True when a file exists at the path. A relative path is resolved by FileInfo against the
        /// current directory, not against extendPath.
        /// </summary>
        bool CheckFileName(string aFilename)
        {
            System.IO.FileInfo fi = new System.IO.FileInfo(aFilename);
            return fi.Exists;

        }

        /// <summary>
        /// Starts a read step and reports whether it did. The final path must name an existing file
        /// or the step fails. The mode then decides between the form's static reader and
        /// TakeOneTrainStep with the step's read time, and for day plans the registry gets iDay + 1
        /// after the step starts.
        /// </summary>
        bool TakeReadTrain()
        {   
            // With iDay below zero, or for a full path such as the text chosen for a single
            // exercise, the stored name is used as a complete path, unchanged and not decrypted.
            string fn = iDayTrainItems[iCurrentTrainStep].filename;
            if (iDay >= 0 && !System.IO.Path.IsPathRooted(fn))
            {
                // Example: iDay 9 with "arctw.JYFE" gives extendPath +
                // "special\\contw\\arctw.JYFE", because DOCUMENTPATH carries the week folder but
                // no weekDay folder. With iDay 0 the same name gives extendPath +
                // "include\\arctw.JYFE".
                fn = extendPath + DOCUMENTPATH + iDayTrainItems[iCurrentTrainStep].filename;
                // Only an existing packed file is decrypted; a missing one leaves fn pointing at
                // it, and the check below then fails the step.
                if (CheckFileName(fn))
                {
                    // The returned path replaces fn, so the existence check and the form both see
                    // the decrypted text file rather than the packed one.
                    fn  = CryptoFile.DecryptFile(fn, iHidePath, "txt");
                }
            }

            // Checks the decrypted path, or the unchanged full path, so a decrypt that produces no
            // file fails the step just like a missing source.
            if (CheckFileName(fn) == false)
                return false;

            // Only the last step of the first-week weekDay 1 plan uses -1 here; every other read
            // step in the plans has a mode of 0 to 7.
            if (iDayTrainItems[iCurrentTrainStep].subReadType < 0)
            {
                // The static reader gets only the file; the step's readMillisecond is not passed
                // on this path.
                iTrainReadForm.Static_Read_Begin(fn);
            }
            else
            {
                // Example: section 5, subsection 3 passes 2, 3, the text path and 800; section 5,
                // subsection 1 passes 2, 1, the path and the 0 left by ClearTrainSchedule.
                iTrainReadForm.TakeOneTrainStep((int)ETrainType.TrainRead, iDayTrainItems[iCurrentTrainStep].subReadType, fn, iDayTrainItems[iCurrentTrainStep].readMillisecond);
            }

            // Runs after every read step that starts, so a day with two or three read steps writes
            // the same value each time; with iDay 9 the value written is 10. iDay 0 and below
            // never write, and a read step that fails returns before this point.
            if (iDay > 0)
                JYFRegistry.WriteRegistryForTrainDay(iDay + 1);

            return true;
        }

        /// <summary>
        /// Starts a flash step: the packed file under the flash prefix is decrypted to an swf file
        /// and the result is handed to the form. Either a missing packed file or a missing result
        /// makes the step fail without touching the form.
        /// </summary>
        bool TakeFlashTrain()
        {
            // Example: iDay 9 looks for "sdfm.JYFE" at extendPath +
            // "system\\contw\\fmtw\\sdfm.JYFE"; in single-exercise mode the same name is looked
            // for at extendPath + "include\\sdfm.JYFE".
            string fn = extendPath + FLASHPATH + iDayTrainItems[iCurrentTrainStep].filename;
            if (CheckFileName(fn) == false)
                return false;

            // Unlike TakeReadTrain, this path always decrypts, whatever iDay is, and names the
            // result with the swf extension.
            fn = CryptoFile.DecryptFile(fn, iHidePath, "swf");
            if (CheckFileName(fn) == false)
                return false;

            // Flash steps have no read mode or read time, so -1 is passed for both.
            iTrainReadForm.TakeOneTrainStep((int)ETrainType.TrainFlash, -1, fn, -1);

            return true;
        }

        /// <summary>
        /// Starts a picture step the same way as TakeFlashTrain, but always from the images folder
        /// and decrypting to jpg, so a picture name resolves to the same file in every week, day
        /// and single exercise.
        /// </summary>
        bool TakePictureTrain()
        {
            // Example: "comon1.JYFE" is looked for at extendPath + "images\\comon1.JYFE" on any
            // day.
            string fn = extendPath + imagesPath + iDayTrainItems[iCurrentTrainStep].filename;
            if (CheckFileName(fn) == false)
                return false;

            fn = CryptoFile.DecryptFile(fn, iHidePath, "jpg");
            if (CheckFileName(fn) == false)
                return false;

            // -1 stands for no read mode and no read time.
            iTrainReadForm.TakeOneTrainStep((int)ETrainType.TrainPicture, -1, fn, -1);

            return true;
        }

        /// <summary>
        /// Elapsed handler; it runs on the form's thread because the form is the timer's
        /// SynchronizingObject, and it simply runs the next step.
        /// </summary>
        public void OnTimedEvent(Object source, System.Timers.ElapsedEventArgs e)
        {
            TakeCurrentTrainStep();
        }

        /// <summary>
        /// Resets every slot, then fills the plan from the day schedule or the single exercise. The
        /// reset must come first because the plan writers set only the fields they need and rely on
        /// its defaults for the rest and for the end marker.
        /// </summary>
        void GenerateTrainSchedule()
        {
            ClearTrainSchedule();

            // Day 0 takes the single-exercise branch like negative days, even though TakeReadTrain
            // still builds and decrypts a path for its packed default text.
            if (iDay > 0)
                GenerateTrainScheduleWithDay();
            else
                GenerateTrainScheduleWithSubSectionType();
        }

        /// <summary>
        /// Fills slot 0 with a single exercise picked by iSectionType and iSubSecType; read
        /// exercises use the main text name from the registry, or the packed default when that name
        /// is empty or names no existing file. A pair without an entry leaves slot 0 NoneTrain, so
        /// the form closes on the first step.
        /// </summary>
        void GenerateTrainScheduleWithSubSectionType()
        {
            // Both prefixes become mainflash here, since this builder runs only when iDay is zero
            // or below.
            GetPathForTrain();

            // Read for every section, though only sections 5 and 6 store it in the plan.
            string ffn = JYFRegistry.ReadRegistryForMainTextFileName();
            // The check is made on the name exactly as stored, and TakeReadTrain uses that full
            // path as it is on day 0 too.
            if (ffn.Length <= 0 || CheckFileName(ffn) == false)
                ffn = "arcon.JYFE";

            // Sections 0 to 4 show one picture or flash for 20 to 120 seconds; when the timer
            // fires after that, slot 1 is empty and the form closes. Sections 5 and 6 start one
            // read step with zero seconds, so the timer stays stopped after it.
            switch (iSectionType)
            {
                // Section 0: one 120-second picture, the file picked by the subsection; like every
                // picture it is read from the images folder.
                case 0:
                    switch (iSubSecType)
                    {
                        case 0:
                            iDayTrainItems[0].trainType = ETrainType.TrainPicture;
                            iDayTrainItems[0].subReadType = -1;
                            iDayTrainItems[0].seconds = 120;
                            iDayTrainItems[0].filename = "jzl" + sEncryptedExtension;
                            break;

                        case 1:
                            iDayTrainItems[0].trainType = ETrainType.TrainPicture;
                            iDayTrainItems[0].subReadType = -1;
                            iDayTrainItems[0].seconds = 120;
                            iDayTrainItems[0].filename = "ns3" + sEncryptedExtension;
                            break;

                        case 2:
                            iDayTrainItems[0].trainType = ETrainType.TrainPicture;
                            iDayTrainItems[0].subReadType = -1;
                            iDayTrainItems[0].seconds = 120;
                            iDayTrainItems[0].filename = "ns5" + sEncryptedExtension;
                            break;

                        case 3:
                            iDayTrainItems[0].trainType = ETrainType.TrainPicture;
                            iDayTrainItems[0].subReadType = -1;
                            iDayTrainItems[0].seconds = 120;
                            iDayTrainItems[0].filename = "ns2" + sEncryptedExtension;
                            break;
                    }
                    break;

                // Section 1: one flash step; subsection 0 runs for 120 seconds, the other three
                // for 60.
                case 1:
                    switch (iSubSecType)
                    {
                        case 0:
                            iDayTrainItems[0].trainType = ETrainType.TrainFlash;
                            iDayTrainItems[0].subReadType = -1;
                            iDayTrainItems[0].seconds = 120;
                            iDayTrainItems[0].filename = "sdfm" + sEncryptedExtension;
                            break;

                        case 1:
                            iDayTrainItems[0].trainType = ETrainType.TrainFlash;
                            iDayTrainItems[0].subReadType = -1;
                            iDayTrainItems[0].seconds = 60;
                            iDayTrainItems[0].filename = "lrfm" + sEncryptedExtension;
                            break;

                        case 2:
                            iDayTrainItems[0].trainType = ETrainType.TrainFlash;
                            iDayTrainItems[0].subReadType = -1;
                            iDayTrainItems[0].seconds = 60;
                            iDayTrainItems[0].filename = "tdfm" + sEncryptedExtension;
                            break;

                        case 3:
                            iDayTrainItems[0].trainType = ETrainType.TrainFlash;
                            iDayTrainItems[0].subReadType = -1;
                            iDayTrainItems[0].seconds = 60;
                            iDayTrainItems[0].filename = "djfm" + sEncryptedExtension;
                            break;
                    }
                    break;

                // Section 2: one 60-second flash step per subsection, read from the mainflash
                // folder.
                case 2:
                    switch (iSubSecType)
                    {
                        case 0:
                            iDayTrainItems[0].trainType = ETrainType.TrainFlash;
                            iDayTrainItems[0].subReadType = -1;
                            iDayTrainItems[0].seconds = 60;
                            iDayTrainItems[0].filename = "ywfm" + sEncryptedExtension;
                            break;

                        case 1:
                            iDayTrainItems[0].trainType = ETrainType.TrainFlash;
                            iDayTrainItems[0].subReadType = -1;
                            iDayTrainItems[0].seconds = 60;
                            iDayTrainItems[0].filename = "ywsfm" + sEncryptedExtension;
                            break;

                        case 2:
                            iDayTrainItems[0].trainType = ETrainType.TrainFlash;
                            iDayTrainItems[0].subReadType = -1;
                            iDayTrainItems[0].seconds = 60;
                            iDayTrainItems[0].filename = "szfm" + sEncryptedExtension;
                            break;

                        case 3:
                            iDayTrainItems[0].trainType = ETrainType.TrainFlash;
                            iDayTrainItems[0].subReadType = -1;
                            iDayTrainItems[0].seconds = 60;
                            iDayTrainItems[0].filename = "szsfm" + sEncryptedExtension;
                            break;
                    }
                    break;

                // Section 3 mixes kinds: subsections 0 and 1 are 60-second flash steps, while 2
                // and 3 are 20-second pictures read from the images folder rather than the flash
                // folder, though their names look like the flash names.
                case 3:
                    switch (iSubSecType)
                    {
                        case 0:
                            iDayTrainItems[0].trainType = ETrainType.TrainFlash;
                            iDayTrainItems[0].subReadType = -1;
                            iDayTrainItems[0].seconds = 60;
                            iDayTrainItems[0].filename = "kdfm" + sEncryptedExtension;
                            break;

                        case 1:
                            iDayTrainItems[0].trainType = ETrainType.TrainFlash;
                            iDayTrainItems[0].subReadType = -1;
                            iDayTrainItems[0].seconds = 60;
                            iDayTrainItems[0].filename = "fwfm" + sEncryptedExtension;
                            break;

                        case 2:
                            iDayTrainItems[0].trainType = ETrainType.TrainPicture;
                            iDayTrainItems[0].subReadType = -1;
                            iDayTrainItems[0].seconds = 20;
                            iDayTrainItems[0].filename = "ysfm" + sEncryptedExtension;
                            break;

                        case 3:
                            iDayTrainItems[0].trainType = ETrainType.TrainPicture;
                            iDayTrainItems[0].subReadType = -1;
                            iDayTrainItems[0].seconds = 20;
                            iDayTrainItems[0].filename = "ynfm" + sEncryptedExtension;
                            break;
                    }
                    break;

                // Section 4: one 60-second flash step per subsection, the same four files that
                // fill slots 8 to 11 or 10 to 13 of the day plans.
                case 4:
                    switch (iSubSecType)
                    {
                        case 0:
                            iDayTrainItems[0].trainType = ETrainType.TrainFlash;
                            iDayTrainItems[0].subReadType = -1;
                            iDayTrainItems[0].seconds = 60;
                            iDayTrainItems[0].filename = "jzfk" + sEncryptedExtension;
                            break;

                        case 1:
                            iDayTrainItems[0].trainType = ETrainType.TrainFlash;
                            iDayTrainItems[0].subReadType = -1;
                            iDayTrainItems[0].seconds = 60;
                            iDayTrainItems[0].filename = "jzfh" + sEncryptedExtension;
                            break;

                        case 2:
                            iDayTrainItems[0].trainType = ETrainType.TrainFlash;
                            iDayTrainItems[0].subReadType = -1;
                            iDayTrainItems[0].seconds = 60;
                            iDayTrainItems[0].filename = "jzft" + sEncryptedExtension;
                            break;

                        case 3:
                            iDayTrainItems[0].trainType = ETrainType.TrainFlash;
                            iDayTrainItems[0].subReadType = -1;
                            iDayTrainItems[0].seconds = 60;
                            iDayTrainItems[0].filename = "jzwz" + sEncryptedExtension;
                            break;
                    }
                    break;

                // Section 5: a read step whose mode equals the subsection, 0 to 3, on the text in
                // ffn; subsections 0 and 3 set read times of 300 and 800.
                case 5:
                    switch (iSubSecType)
                    {
                        case 0:
                            // Modes 1 and 2 below set no read time, so they pass the 0 left by
                            // ClearTrainSchedule.
                            iDayTrainItems[0].trainType = ETrainType.TrainRead;
                            iDayTrainItems[0].subReadType = 0;
                            iDayTrainItems[0].seconds = 0;
                            iDayTrainItems[0].readMillisecond = 300;
                            iDayTrainItems[0].filename = ffn;
                            break;

                        case 1:
                            iDayTrainItems[0].trainType = ETrainType.TrainRead;
                            iDayTrainItems[0].subReadType = 1;
                            iDayTrainItems[0].seconds = 0;
                            iDayTrainItems[0].filename = ffn;
                            break;

                        case 2:
                            iDayTrainItems[0].trainType = ETrainType.TrainRead;
                            iDayTrainItems[0].subReadType = 2;
                            iDayTrainItems[0].seconds = 0;
                            iDayTrainItems[0].filename = ffn;
                            break;

                        case 3:
                            iDayTrainItems[0].trainType = ETrainType.TrainRead;
                            iDayTrainItems[0].subReadType = 3;
                            iDayTrainItems[0].seconds = 0;
                            iDayTrainItems[0].readMillisecond = 800;
                            iDayTrainItems[0].filename = ffn;
                            break;
                    }
                    break;

                // Section 6: read modes 4 to 7, that is subsection plus 4, with read times rising
                // 800, 1000, 1500 and 1800 as the subsection rises.
                case 6:
                    switch (iSubSecType)
                    {
                        case 0:
                            iDayTrainItems[0].trainType = ETrainType.TrainRead;
                            iDayTrainItems[0].subReadType = 4;
                            iDayTrainItems[0].seconds = 0;
                            iDayTrainItems[0].readMillisecond = 800;
                            iDayTrainItems[0].filename = ffn;
                            break;

                        case 1:
                            iDayTrainItems[0].trainType = ETrainType.TrainRead;
                            iDayTrainItems[0].subReadType = 5;
                            iDayTrainItems[0].seconds = 0;
                            iDayTrainItems[0].readMillisecond = 1000;
                            iDayTrainItems[0].filename = ffn;
                            break;

                        case 2:
                            iDayTrainItems[0].trainType = ETrainType.TrainRead;
                            iDayTrainItems[0].subReadType = 6;
                            iDayTrainItems[0].seconds = 0;
                            iDayTrainItems[0].readMillisecond = 1500;
                            iDayTrainItems[0].filename = ffn;
                            break;

                        case 3:
                            iDayTrainItems[0].trainType = ETrainType.TrainRead;
                            iDayTrainItems[0].subReadType = 7;
                            iDayTrainItems[0].seconds = 0;
                            iDayTrainItems[0].readMillisecond = 1800;
                            iDayTrainItems[0].filename = ffn;
                            break;
                    }
                    break;

            }
        }

        /// <summary>
        /// Builds FLASHPATH and DOCUMENTPATH. Zero or below uses mainflash for both. Above zero
        /// both start from their own top folder and get the week folder, and only FLASHPATH also
        /// gets the weekDay folder; GetWeekAndWeekDay must run first or week and weekDay are still
        /// 0. Example: iDay 9 gives "system\\contw\\fmtw\\" and "special\\contw\\".
        /// </summary>
        void GetPathForTrain()
        {
            // The early return keeps week and weekDay unread in single-exercise mode, where they
            // were never computed.
            if (iDay <= 0)
            {
                FLASHPATH = mainflash;
                DOCUMENTPATH = mainflash;
                return;
            }

            // Plain assignment here, not appending, so the prefixes are rebuilt from scratch each
            // time this method runs.
            FLASHPATH = subflash;
            DOCUMENTPATH = subdocument;
            // A week of 4 or more matches no case and leaves the prefixes without a week folder,
            // but GenerateTrainScheduleWithDay writes no steps for those weeks either, so nothing
            // is loaded from them.
            switch (week)
            {
                case 0:
                    FLASHPATH += firstWeek;
                    DOCUMENTPATH += firstWeek;
                    break;

                case 1:
                    FLASHPATH += secondWeek;
                    DOCUMENTPATH += secondWeek;
                    break;

                case 2:
                    FLASHPATH += thirdWeek;
                    DOCUMENTPATH += thirdWeek;
                    break;

                case 3:
                    FLASHPATH += fourthWeek;
                    DOCUMENTPATH += fourthWeek;
                    break;
            }

            // For iDay above zero weekDay is always 1 to 7 here, because GetWeekAndWeekDay turns a
            // remainder of 0 into 7, so every value has a folder.
            switch (weekDay)
            {
                case 1:
                    FLASHPATH += fmon;
                    break;

                case 2:
                    FLASHPATH += fmtw;
                    break;

                case 3:
                    FLASHPATH += fvthr;
                    break;

                case 4:
                    FLASHPATH += fvthu;
                    break;

                case 5:
                    FLASHPATH += mvfri;
                    break;

                case 6:
                    FLASHPATH += mvsat;
                    break;

                case 7:
                    FLASHPATH += mvsun;
                    break;

            }
        }

        /// <summary>
        /// First-week plans. Each day opens with its own 180-second picture, then the same
        /// 120-second picture and 120-second flash, then shorter flash steps, and ends with read
        /// steps on a text that changes by weekDay. Picture and flash slots keep subReadType 0 and
        /// read slots keep seconds 0 from the reset, except in weekDay 1.
        /// </summary>
        void GenerateTrainScheduleForFirstWeek(int aWeekDay)
        {
            switch (aWeekDay)
            {
                // weekDay 1: seven steps and 780 timed seconds in all (180 + 120 + 120 + 3 × 60 +
                // 180). The last step is a mode -1 read, so it goes to Static_Read_Begin and,
                // having 180 seconds, lets the timer fire once more onto empty slot 7, which
                // closes the form.
                case 1:
                    iDayTrainItems[0].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[0].seconds = 180;
                    iDayTrainItems[0].filename = "comon1" + sEncryptedExtension;

                    // Slot 1 is the same 120-second picture on every first-week day; the second
                    // week switches it to other files.
                    iDayTrainItems[1].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[1].seconds = 120;
                    iDayTrainItems[1].filename = "jzl" + sEncryptedExtension;

                    // Slots 2 to 5 hold the same four flash files on every day of every week, with
                    // slot 2 always 120 seconds.
                    iDayTrainItems[2].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[2].seconds = 120;
                    iDayTrainItems[2].filename = "sdfm" + sEncryptedExtension;

                    iDayTrainItems[3].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[3].seconds = 60;
                    iDayTrainItems[3].filename = "lrfm" + sEncryptedExtension;

                    iDayTrainItems[4].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[4].seconds = 60;
                    iDayTrainItems[4].filename = "tdfm" + sEncryptedExtension;

                    iDayTrainItems[5].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[5].seconds = 60;
                    iDayTrainItems[5].filename = "djfm" + sEncryptedExtension;

                    // The only read step in any plan that sets a length; without it the session
                    // would stop after this step until TakeCurrentTrainStep is called directly.
                    iDayTrainItems[6].trainType = ETrainType.TrainRead;
                    iDayTrainItems[6].subReadType = -1;
                    iDayTrainItems[6].seconds = 180;
                    iDayTrainItems[6].filename = "arcon" + sEncryptedExtension;
                    break;
                // weekDay 2: ten steps, eight of them timed for 720 seconds (180 + 120 + 120 + 5 ×
                // 60). The two mode 1 reads of the same text differ only in read time, 500 then
                // 400.
                case 2:
                    iDayTrainItems[0].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[0].seconds = 180;
                    iDayTrainItems[0].filename = "comon2" + sEncryptedExtension;

                    iDayTrainItems[1].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[1].seconds = 120;
                    iDayTrainItems[1].filename = "jzl" + sEncryptedExtension;

                    iDayTrainItems[2].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[2].seconds = 120;
                    iDayTrainItems[2].filename = "sdfm" + sEncryptedExtension;

                    iDayTrainItems[3].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[3].seconds = 60;
                    iDayTrainItems[3].filename = "lrfm" + sEncryptedExtension;

                    iDayTrainItems[4].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[4].seconds = 60;
                    iDayTrainItems[4].filename = "tdfm" + sEncryptedExtension;

                    iDayTrainItems[5].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[5].seconds = 60;
                    iDayTrainItems[5].filename = "djfm" + sEncryptedExtension;

                    iDayTrainItems[6].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[6].seconds = 60;
                    iDayTrainItems[6].filename = "ywfm" + sEncryptedExtension;

                    iDayTrainItems[7].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[7].seconds = 60;
                    iDayTrainItems[7].filename = "szfm" + sEncryptedExtension;

                    // Read steps set no seconds, so the timer stays stopped after slot 8 starts
                    // and slot 9 runs only on a direct call to TakeCurrentTrainStep.
                    iDayTrainItems[8].trainType = ETrainType.TrainRead;
                    iDayTrainItems[8].subReadType = 1;
                    iDayTrainItems[8].readMillisecond = 500;
                    iDayTrainItems[8].filename = "arctw" + sEncryptedExtension;

                    iDayTrainItems[9].trainType = ETrainType.TrainRead;
                    iDayTrainItems[9].subReadType = 1;
                    iDayTrainItems[9].readMillisecond = 400;
                    iDayTrainItems[9].filename = "arctw" + sEncryptedExtension;

                    break;

                // weekDay 3: fourteen steps, twelve timed ones for 960 seconds (180 + 120 + 120 +
                // 9 × 60), then two mode 1 reads at 500 and 400.
                case 3:
                    iDayTrainItems[0].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[0].seconds = 180;
                    iDayTrainItems[0].filename = "comon3" + sEncryptedExtension;

                    iDayTrainItems[1].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[1].seconds = 120;
                    iDayTrainItems[1].filename = "jzl" + sEncryptedExtension;

                    iDayTrainItems[2].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[2].seconds = 120;
                    iDayTrainItems[2].filename = "sdfm" + sEncryptedExtension;

                    iDayTrainItems[3].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[3].seconds = 60;
                    iDayTrainItems[3].filename = "lrfm" + sEncryptedExtension;

                    iDayTrainItems[4].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[4].seconds = 60;
                    iDayTrainItems[4].filename = "tdfm" + sEncryptedExtension;

                    iDayTrainItems[5].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[5].seconds = 60;
                    iDayTrainItems[5].filename = "djfm" + sEncryptedExtension;

                    iDayTrainItems[6].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[6].seconds = 60;
                    iDayTrainItems[6].filename = "ywfm" + sEncryptedExtension;

                    iDayTrainItems[7].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[7].seconds = 60;
                    iDayTrainItems[7].filename = "szfm" + sEncryptedExtension;

                    // Slots 8 to 11 add four more flash files; from the second week on these move
                    // to slots 10 to 13.
                    iDayTrainItems[8].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[8].seconds = 60;
                    iDayTrainItems[8].filename = "jzfk" + sEncryptedExtension;

                    iDayTrainItems[9].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[9].seconds = 60;
                    iDayTrainItems[9].filename = "jzfh" + sEncryptedExtension;

                    iDayTrainItems[10].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[10].seconds = 60;
                    iDayTrainItems[10].filename = "jzft" + sEncryptedExtension;

                    iDayTrainItems[11].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[11].seconds = 60;
                    iDayTrainItems[11].filename = "jzwz" + sEncryptedExtension;

                    iDayTrainItems[12].trainType = ETrainType.TrainRead;
                    iDayTrainItems[12].subReadType = 1;
                    iDayTrainItems[12].readMillisecond = 500;
                    iDayTrainItems[12].filename = "dothr" + sEncryptedExtension;

                    iDayTrainItems[13].trainType = ETrainType.TrainRead;
                    iDayTrainItems[13].subReadType = 1;
                    iDayTrainItems[13].readMillisecond = 400;
                    iDayTrainItems[13].filename = "dothr" + sEncryptedExtension;
                    break;

                // weekDay 4 repeats weekDay 3's twelve timed steps apart from the opening picture;
                // the closing reads use mode 2 at 600 then 400 on another text.
                case 4:
                    iDayTrainItems[0].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[0].seconds = 180;
                    iDayTrainItems[0].filename = "comon4" + sEncryptedExtension;

                    iDayTrainItems[1].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[1].seconds = 120;
                    iDayTrainItems[1].filename = "jzl" + sEncryptedExtension;

                    iDayTrainItems[2].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[2].seconds = 120;
                    iDayTrainItems[2].filename = "sdfm" + sEncryptedExtension;

                    iDayTrainItems[3].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[3].seconds = 60;
                    iDayTrainItems[3].filename = "lrfm" + sEncryptedExtension;

                    iDayTrainItems[4].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[4].seconds = 60;
                    iDayTrainItems[4].filename = "tdfm" + sEncryptedExtension;

                    iDayTrainItems[5].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[5].seconds = 60;
                    iDayTrainItems[5].filename = "djfm" + sEncryptedExtension;

                    iDayTrainItems[6].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[6].seconds = 60;
                    iDayTrainItems[6].filename = "ywfm" + sEncryptedExtension;

                    iDayTrainItems[7].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[7].seconds = 60;
                    iDayTrainItems[7].filename = "szfm" + sEncryptedExtension;

                    iDayTrainItems[8].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[8].seconds = 60;
                    iDayTrainItems[8].filename = "jzfk" + sEncryptedExtension;

                    iDayTrainItems[9].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[9].seconds = 60;
                    iDayTrainItems[9].filename = "jzfh" + sEncryptedExtension;

                    iDayTrainItems[10].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[10].seconds = 60;
                    iDayTrainItems[10].filename = "jzft" + sEncryptedExtension;

                    iDayTrainItems[11].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[11].seconds = 60;
                    iDayTrainItems[11].filename = "jzwz" + sEncryptedExtension;

                    iDayTrainItems[12].trainType = ETrainType.TrainRead;
                    iDayTrainItems[12].subReadType = 2;
                    iDayTrainItems[12].readMillisecond = 600;
                    iDayTrainItems[12].filename = "dothu" + sEncryptedExtension;

                    iDayTrainItems[13].trainType = ETrainType.TrainRead;
                    iDayTrainItems[13].subReadType = 2;
                    iDayTrainItems[13].readMillisecond = 400;
                    iDayTrainItems[13].filename = "dothu" + sEncryptedExtension;
                    break;

                // weekDay 5: the same as weekDay 4 apart from the opening picture and the text of
                // the two reads.
                case 5:
                    iDayTrainItems[0].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[0].seconds = 180;
                    iDayTrainItems[0].filename = "comon5" + sEncryptedExtension;

                    iDayTrainItems[1].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[1].seconds = 120;
                    iDayTrainItems[1].filename = "jzl" + sEncryptedExtension;

                    iDayTrainItems[2].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[2].seconds = 120;
                    iDayTrainItems[2].filename = "sdfm" + sEncryptedExtension;

                    iDayTrainItems[3].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[3].seconds = 60;
                    iDayTrainItems[3].filename = "lrfm" + sEncryptedExtension;

                    iDayTrainItems[4].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[4].seconds = 60;
                    iDayTrainItems[4].filename = "tdfm" + sEncryptedExtension;

                    iDayTrainItems[5].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[5].seconds = 60;
                    iDayTrainItems[5].filename = "djfm" + sEncryptedExtension;

                    iDayTrainItems[6].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[6].seconds = 60;
                    iDayTrainItems[6].filename = "ywfm" + sEncryptedExtension;

                    iDayTrainItems[7].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[7].seconds = 60;
                    iDayTrainItems[7].filename = "szfm" + sEncryptedExtension;

                    iDayTrainItems[8].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[8].seconds = 60;
                    iDayTrainItems[8].filename = "jzfk" + sEncryptedExtension;

                    iDayTrainItems[9].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[9].seconds = 60;
                    iDayTrainItems[9].filename = "jzfh" + sEncryptedExtension;

                    iDayTrainItems[10].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[10].seconds = 60;
                    iDayTrainItems[10].filename = "jzft" + sEncryptedExtension;

                    iDayTrainItems[11].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[11].seconds = 60;
                    iDayTrainItems[11].filename = "jzwz" + sEncryptedExtension;

                    iDayTrainItems[12].trainType = ETrainType.TrainRead;
                    iDayTrainItems[12].subReadType = 2;
                    iDayTrainItems[12].readMillisecond = 600;
                    iDayTrainItems[12].filename = "pafri" + sEncryptedExtension;

                    iDayTrainItems[13].trainType = ETrainType.TrainRead;
                    iDayTrainItems[13].subReadType = 2;
                    iDayTrainItems[13].readMillisecond = 400;
                    iDayTrainItems[13].filename = "pafri" + sEncryptedExtension;
                    break;

                // weekDay 6 cuts the last four flash steps to 30 seconds, giving 840 timed seconds
                // (180 + 120 + 120 + 5 × 60 + 4 × 30), and ends with a mode 2 read at 400 followed
                // by a mode 3 read at 600.
                case 6:
                    iDayTrainItems[0].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[0].seconds = 180;
                    iDayTrainItems[0].filename = "comon6" + sEncryptedExtension;

                    iDayTrainItems[1].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[1].seconds = 120;
                    iDayTrainItems[1].filename = "jzl" + sEncryptedExtension;

                    iDayTrainItems[2].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[2].seconds = 120;
                    iDayTrainItems[2].filename = "sdfm" + sEncryptedExtension;

                    iDayTrainItems[3].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[3].seconds = 60;
                    iDayTrainItems[3].filename = "lrfm" + sEncryptedExtension;

                    iDayTrainItems[4].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[4].seconds = 60;
                    iDayTrainItems[4].filename = "tdfm" + sEncryptedExtension;

                    iDayTrainItems[5].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[5].seconds = 60;
                    iDayTrainItems[5].filename = "djfm" + sEncryptedExtension;

                    iDayTrainItems[6].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[6].seconds = 60;
                    iDayTrainItems[6].filename = "ywfm" + sEncryptedExtension;

                    iDayTrainItems[7].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[7].seconds = 60;
                    iDayTrainItems[7].filename = "szfm" + sEncryptedExtension;

                    // These four 30-second steps are the only difference in timing from weekDays 3
                    // to 5.
                    iDayTrainItems[8].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[8].seconds = 30;
                    iDayTrainItems[8].filename = "jzfk" + sEncryptedExtension;

                    iDayTrainItems[9].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[9].seconds = 30;
                    iDayTrainItems[9].filename = "jzfh" + sEncryptedExtension;

                    iDayTrainItems[10].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[10].seconds = 30;
                    iDayTrainItems[10].filename = "jzft" + sEncryptedExtension;

                    iDayTrainItems[11].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[11].seconds = 30;
                    iDayTrainItems[11].filename = "jzwz" + sEncryptedExtension;

                    iDayTrainItems[12].trainType = ETrainType.TrainRead;
                    iDayTrainItems[12].subReadType = 2;
                    iDayTrainItems[12].readMillisecond = 400;
                    iDayTrainItems[12].filename = "pasat" + sEncryptedExtension;

                    iDayTrainItems[13].trainType = ETrainType.TrainRead;
                    iDayTrainItems[13].subReadType = 3;
                    iDayTrainItems[13].readMillisecond = 600;
                    iDayTrainItems[13].filename = "pasat" + sEncryptedExtension;
                    break;

                // weekDay 7 matches weekDay 6 in every length and mode; only the opening picture
                // and the read text differ.
                case 7:
                    iDayTrainItems[0].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[0].seconds = 180;
                    iDayTrainItems[0].filename = "comon7" + sEncryptedExtension;

                    iDayTrainItems[1].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[1].seconds = 120;
                    iDayTrainItems[1].filename = "jzl" + sEncryptedExtension;

                    iDayTrainItems[2].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[2].seconds = 120;
                    iDayTrainItems[2].filename = "sdfm" + sEncryptedExtension;

                    iDayTrainItems[3].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[3].seconds = 60;
                    iDayTrainItems[3].filename = "lrfm" + sEncryptedExtension;

                    iDayTrainItems[4].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[4].seconds = 60;
                    iDayTrainItems[4].filename = "tdfm" + sEncryptedExtension;

                    iDayTrainItems[5].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[5].seconds = 60;
                    iDayTrainItems[5].filename = "djfm" + sEncryptedExtension;

                    iDayTrainItems[6].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[6].seconds = 60;
                    iDayTrainItems[6].filename = "ywfm" + sEncryptedExtension;

                    iDayTrainItems[7].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[7].seconds = 60;
                    iDayTrainItems[7].filename = "szfm" + sEncryptedExtension;

                    iDayTrainItems[8].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[8].seconds = 30;
                    iDayTrainItems[8].filename = "jzfk" + sEncryptedExtension;

                    iDayTrainItems[9].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[9].seconds = 30;
                    iDayTrainItems[9].filename = "jzfh" + sEncryptedExtension;

                    iDayTrainItems[10].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[10].seconds = 30;
                    iDayTrainItems[10].filename = "jzft" + sEncryptedExtension;

                    iDayTrainItems[11].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[11].seconds = 30;
                    iDayTrainItems[11].filename = "jzwz" + sEncryptedExtension;

                    iDayTrainItems[12].trainType = ETrainType.TrainRead;
                    iDayTrainItems[12].subReadType = 2;
                    iDayTrainItems[12].readMillisecond = 400;
                    iDayTrainItems[12].filename = "pasun" + sEncryptedExtension;

                    iDayTrainItems[13].trainType = ETrainType.TrainRead;
                    iDayTrainItems[13].subReadType = 3;
                    iDayTrainItems[13].readMillisecond = 600;
                    iDayTrainItems[13].filename = "pasun" + sEncryptedExtension;
                    break;
            }
        }

        /// <summary>
        /// Second-week plans; week 1 makes GetPathForTrain add the contw folder to both prefixes.
        /// From weekDay 2 on each day has sixteen steps, fourteen timed ones adding up to 830
        /// seconds, then two read steps with no length.
        /// </summary>
        void GenerateTrainScheduleForSecondWeek(int aWeekDay)
        {
            switch (aWeekDay)
            {
                // weekDay 1 keeps the first-week layout: fourteen steps and 960 timed seconds,
                // then two mode 3 reads at 800 and 600; only the slot 1 picture differs from the
                // first week.
                case 1:
                    iDayTrainItems[0].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[0].seconds = 180;
                    iDayTrainItems[0].filename = "contw1" + sEncryptedExtension;

                    iDayTrainItems[1].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[1].seconds = 120;
                    iDayTrainItems[1].filename = "ns3" + sEncryptedExtension;

                    iDayTrainItems[2].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[2].seconds = 120;
                    iDayTrainItems[2].filename = "sdfm" + sEncryptedExtension;

                    iDayTrainItems[3].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[3].seconds = 60;
                    iDayTrainItems[3].filename = "lrfm" + sEncryptedExtension;

                    iDayTrainItems[4].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[4].seconds = 60;
                    iDayTrainItems[4].filename = "tdfm" + sEncryptedExtension;

                    iDayTrainItems[5].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[5].seconds = 60;
                    iDayTrainItems[5].filename = "djfm" + sEncryptedExtension;

                    iDayTrainItems[6].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[6].seconds = 60;
                    iDayTrainItems[6].filename = "ywfm" + sEncryptedExtension;

                    iDayTrainItems[7].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[7].seconds = 60;
                    iDayTrainItems[7].filename = "szfm" + sEncryptedExtension;

                    iDayTrainItems[8].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[8].seconds = 60;
                    iDayTrainItems[8].filename = "jzfk" + sEncryptedExtension;

                    iDayTrainItems[9].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[9].seconds = 60;
                    iDayTrainItems[9].filename = "jzfh" + sEncryptedExtension;

                    iDayTrainItems[10].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[10].seconds = 60;
                    iDayTrainItems[10].filename = "jzft" + sEncryptedExtension;

                    iDayTrainItems[11].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[11].seconds = 60;
                    iDayTrainItems[11].filename = "jzwz" + sEncryptedExtension;

                    iDayTrainItems[12].trainType = ETrainType.TrainRead;
                    iDayTrainItems[12].subReadType = 3;
                    iDayTrainItems[12].readMillisecond = 800;
                    iDayTrainItems[12].filename = "arcon" + sEncryptedExtension;

                    iDayTrainItems[13].trainType = ETrainType.TrainRead;
                    iDayTrainItems[13].subReadType = 3;
                    iDayTrainItems[13].readMillisecond = 600;
                    iDayTrainItems[13].filename = "arcon" + sEncryptedExtension;
                    break;

                // weekDay 2 sets the layout used for the rest of this week and for weeks three and
                // four: three 10-second flash steps, two 60-second flash steps, two 10-second
                // pictures and four 60-second flash steps. Timed total: 180 + 120 + 120 + 3 × 10 +
                // 2 × 60 + 2 × 10 + 4 × 60 = 830 seconds.
                case 2:
                    iDayTrainItems[0].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[0].seconds = 180;
                    iDayTrainItems[0].filename = "contw2" + sEncryptedExtension;

                    iDayTrainItems[1].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[1].seconds = 120;
                    iDayTrainItems[1].filename = "ns3" + sEncryptedExtension;

                    iDayTrainItems[2].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[2].seconds = 120;
                    iDayTrainItems[2].filename = "sdfm" + sEncryptedExtension;

                    // Slots 3 to 5 drop from 60 to 10 seconds, so these three flash steps each end
                    // after 10000 ms.
                    iDayTrainItems[3].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[3].seconds = 10;
                    iDayTrainItems[3].filename = "lrfm" + sEncryptedExtension;

                    iDayTrainItems[4].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[4].seconds = 10;
                    iDayTrainItems[4].filename = "tdfm" + sEncryptedExtension;

                    iDayTrainItems[5].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[5].seconds = 10;
                    iDayTrainItems[5].filename = "djfm" + sEncryptedExtension;

                    iDayTrainItems[6].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[6].seconds = 60;
                    iDayTrainItems[6].filename = "kdfm" + sEncryptedExtension;

                    iDayTrainItems[7].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[7].seconds = 60;
                    iDayTrainItems[7].filename = "fwfm" + sEncryptedExtension;

                    // These two pictures sit inside a run of flash steps but still load from the
                    // images folder, not the flash prefix.
                    iDayTrainItems[8].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[8].seconds = 10;
                    iDayTrainItems[8].filename = "ysfm" + sEncryptedExtension;

                    iDayTrainItems[9].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[9].seconds = 10;
                    iDayTrainItems[9].filename = "ynfm" + sEncryptedExtension;

                    iDayTrainItems[10].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[10].seconds = 60;
                    iDayTrainItems[10].filename = "jzfk" + sEncryptedExtension;

                    iDayTrainItems[11].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[11].seconds = 60;
                    iDayTrainItems[11].filename = "jzfh" + sEncryptedExtension;

                    iDayTrainItems[12].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[12].seconds = 60;
                    iDayTrainItems[12].filename = "jzft" + sEncryptedExtension;

                    iDayTrainItems[13].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[13].seconds = 60;
                    iDayTrainItems[13].filename = "jzwz" + sEncryptedExtension;

                    // Reads: mode 4 at 1000, then mode 3 at 600, on the week's shared document
                    // folder.
                    iDayTrainItems[14].trainType = ETrainType.TrainRead;
                    iDayTrainItems[14].subReadType = 4;
                    iDayTrainItems[14].readMillisecond = 1000;
                    iDayTrainItems[14].filename = "arctw" + sEncryptedExtension;

                    iDayTrainItems[15].trainType = ETrainType.TrainRead;
                    iDayTrainItems[15].subReadType = 3;
                    iDayTrainItems[15].readMillisecond = 600;
                    iDayTrainItems[15].filename = "arctw" + sEncryptedExtension;
                    break;

                // weekDay 3: the same steps as weekDay 2 apart from the opening picture and the
                // read text.
                case 3:
                    iDayTrainItems[0].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[0].seconds = 180;
                    iDayTrainItems[0].filename = "contw3" + sEncryptedExtension;

                    iDayTrainItems[1].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[1].seconds = 120;
                    iDayTrainItems[1].filename = "ns3" + sEncryptedExtension;

                    iDayTrainItems[2].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[2].seconds = 120;
                    iDayTrainItems[2].filename = "sdfm" + sEncryptedExtension;

                    iDayTrainItems[3].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[3].seconds = 10;
                    iDayTrainItems[3].filename = "lrfm" + sEncryptedExtension;

                    iDayTrainItems[4].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[4].seconds = 10;
                    iDayTrainItems[4].filename = "tdfm" + sEncryptedExtension;

                    iDayTrainItems[5].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[5].seconds = 10;
                    iDayTrainItems[5].filename = "djfm" + sEncryptedExtension;

                    iDayTrainItems[6].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[6].seconds = 60;
                    iDayTrainItems[6].filename = "kdfm" + sEncryptedExtension;

                    iDayTrainItems[7].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[7].seconds = 60;
                    iDayTrainItems[7].filename = "fwfm" + sEncryptedExtension;

                    iDayTrainItems[8].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[8].seconds = 10;
                    iDayTrainItems[8].filename = "ysfm" + sEncryptedExtension;

                    iDayTrainItems[9].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[9].seconds = 10;
                    iDayTrainItems[9].filename = "ynfm" + sEncryptedExtension;

                    iDayTrainItems[10].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[10].seconds = 60;
                    iDayTrainItems[10].filename = "jzfk" + sEncryptedExtension;

                    iDayTrainItems[11].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[11].seconds = 60;
                    iDayTrainItems[11].filename = "jzfh" + sEncryptedExtension;

                    iDayTrainItems[12].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[12].seconds = 60;
                    iDayTrainItems[12].filename = "jzft" + sEncryptedExtension;

                    iDayTrainItems[13].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[13].seconds = 60;
                    iDayTrainItems[13].filename = "jzwz" + sEncryptedExtension;

                    iDayTrainItems[14].trainType = ETrainType.TrainRead;
                    iDayTrainItems[14].subReadType = 4;
                    iDayTrainItems[14].readMillisecond = 1000;
                    iDayTrainItems[14].filename = "dothr" + sEncryptedExtension;

                    iDayTrainItems[15].trainType = ETrainType.TrainRead;
                    iDayTrainItems[15].subReadType = 3;
                    iDayTrainItems[15].readMillisecond = 600;
                    iDayTrainItems[15].filename = "dothr" + sEncryptedExtension;
                    break;

                // weekDay 4: both reads use mode 4, at 1000 then 800.
                case 4:
                    iDayTrainItems[0].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[0].seconds = 180;
                    iDayTrainItems[0].filename = "contw4" + sEncryptedExtension;

                    iDayTrainItems[1].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[1].seconds = 120;
                    iDayTrainItems[1].filename = "ns3" + sEncryptedExtension;

                    iDayTrainItems[2].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[2].seconds = 120;
                    iDayTrainItems[2].filename = "sdfm" + sEncryptedExtension;

                    iDayTrainItems[3].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[3].seconds = 10;
                    iDayTrainItems[3].filename = "lrfm" + sEncryptedExtension;

                    iDayTrainItems[4].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[4].seconds = 10;
                    iDayTrainItems[4].filename = "tdfm" + sEncryptedExtension;

                    iDayTrainItems[5].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[5].seconds = 10;
                    iDayTrainItems[5].filename = "djfm" + sEncryptedExtension;

                    iDayTrainItems[6].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[6].seconds = 60;
                    iDayTrainItems[6].filename = "kdfm" + sEncryptedExtension;

                    iDayTrainItems[7].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[7].seconds = 60;
                    iDayTrainItems[7].filename = "fwfm" + sEncryptedExtension;

                    iDayTrainItems[8].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[8].seconds = 10;
                    iDayTrainItems[8].filename = "ysfm" + sEncryptedExtension;

                    iDayTrainItems[9].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[9].seconds = 10;
                    iDayTrainItems[9].filename = "ynfm" + sEncryptedExtension;

                    iDayTrainItems[10].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[10].seconds = 60;
                    iDayTrainItems[10].filename = "jzfk" + sEncryptedExtension;

                    iDayTrainItems[11].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[11].seconds = 60;
                    iDayTrainItems[11].filename = "jzfh" + sEncryptedExtension;

                    iDayTrainItems[12].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[12].seconds = 60;
                    iDayTrainItems[12].filename = "jzft" + sEncryptedExtension;

                    iDayTrainItems[13].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[13].seconds = 60;
                    iDayTrainItems[13].filename = "jzwz" + sEncryptedExtension;

                    iDayTrainItems[14].trainType = ETrainType.TrainRead;
                    iDayTrainItems[14].subReadType = 4;
                    iDayTrainItems[14].readMillisecond = 1000;
                    iDayTrainItems[14].filename = "dothu" + sEncryptedExtension;

                    iDayTrainItems[15].trainType = ETrainType.TrainRead;
                    iDayTrainItems[15].subReadType = 4;
                    iDayTrainItems[15].readMillisecond = 800;
                    iDayTrainItems[15].filename = "dothu" + sEncryptedExtension;
                    break;

                // weekDay 5 uses a different slot 1 picture and reads in mode 4 at 800 then 1000.
                case 5:
                    iDayTrainItems[0].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[0].seconds = 180;
                    iDayTrainItems[0].filename = "contw5" + sEncryptedExtension;

                    iDayTrainItems[1].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[1].seconds = 120;
                    iDayTrainItems[1].filename = "ns5" + sEncryptedExtension;

                    iDayTrainItems[2].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[2].seconds = 120;
                    iDayTrainItems[2].filename = "sdfm" + sEncryptedExtension;

                    iDayTrainItems[3].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[3].seconds = 10;
                    iDayTrainItems[3].filename = "lrfm" + sEncryptedExtension;

                    iDayTrainItems[4].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[4].seconds = 10;
                    iDayTrainItems[4].filename = "tdfm" + sEncryptedExtension;

                    iDayTrainItems[5].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[5].seconds = 10;
                    iDayTrainItems[5].filename = "djfm" + sEncryptedExtension;

                    iDayTrainItems[6].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[6].seconds = 60;
                    iDayTrainItems[6].filename = "kdfm" + sEncryptedExtension;

                    iDayTrainItems[7].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[7].seconds = 60;
                    iDayTrainItems[7].filename = "fwfm" + sEncryptedExtension;

                    iDayTrainItems[8].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[8].seconds = 10;
                    iDayTrainItems[8].filename = "ysfm" + sEncryptedExtension;

                    iDayTrainItems[9].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[9].seconds = 10;
                    iDayTrainItems[9].filename = "ynfm" + sEncryptedExtension;

                    iDayTrainItems[10].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[10].seconds = 60;
                    iDayTrainItems[10].filename = "jzfk" + sEncryptedExtension;

                    iDayTrainItems[11].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[11].seconds = 60;
                    iDayTrainItems[11].filename = "jzfh" + sEncryptedExtension;

                    iDayTrainItems[12].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[12].seconds = 60;
                    iDayTrainItems[12].filename = "jzft" + sEncryptedExtension;

                    iDayTrainItems[13].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[13].seconds = 60;
                    iDayTrainItems[13].filename = "jzwz" + sEncryptedExtension;

                    iDayTrainItems[14].trainType = ETrainType.TrainRead;
                    iDayTrainItems[14].subReadType = 4;
                    iDayTrainItems[14].readMillisecond = 800;
                    iDayTrainItems[14].filename = "pafri" + sEncryptedExtension;

                    iDayTrainItems[15].trainType = ETrainType.TrainRead;
                    iDayTrainItems[15].subReadType = 4;
                    iDayTrainItems[15].readMillisecond = 1000;
                    iDayTrainItems[15].filename = "pafri" + sEncryptedExtension;
                    break;

                // weekDay 6: reads in mode 5 at 1000 then 800.
                case 6:
                    iDayTrainItems[0].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[0].seconds = 180;
                    iDayTrainItems[0].filename = "contw6" + sEncryptedExtension;

                    iDayTrainItems[1].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[1].seconds = 120;
                    iDayTrainItems[1].filename = "ns5" + sEncryptedExtension;

                    iDayTrainItems[2].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[2].seconds = 120;
                    iDayTrainItems[2].filename = "sdfm" + sEncryptedExtension;

                    iDayTrainItems[3].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[3].seconds = 10;
                    iDayTrainItems[3].filename = "lrfm" + sEncryptedExtension;

                    iDayTrainItems[4].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[4].seconds = 10;
                    iDayTrainItems[4].filename = "tdfm" + sEncryptedExtension;

                    iDayTrainItems[5].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[5].seconds = 10;
                    iDayTrainItems[5].filename = "djfm" + sEncryptedExtension;

                    iDayTrainItems[6].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[6].seconds = 60;
                    iDayTrainItems[6].filename = "kdfm" + sEncryptedExtension;

                    iDayTrainItems[7].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[7].seconds = 60;
                    iDayTrainItems[7].filename = "fwfm" + sEncryptedExtension;

                    iDayTrainItems[8].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[8].seconds = 10;
                    iDayTrainItems[8].filename = "ysfm" + sEncryptedExtension;

                    iDayTrainItems[9].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[9].seconds = 10;
                    iDayTrainItems[9].filename = "ynfm" + sEncryptedExtension;

                    iDayTrainItems[10].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[10].seconds = 60;
                    iDayTrainItems[10].filename = "jzfk" + sEncryptedExtension;

                    iDayTrainItems[11].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[11].seconds = 60;
                    iDayTrainItems[11].filename = "jzfh" + sEncryptedExtension;

                    iDayTrainItems[12].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[12].seconds = 60;
                    iDayTrainItems[12].filename = "jzft" + sEncryptedExtension;

                    iDayTrainItems[13].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[13].seconds = 60;
                    iDayTrainItems[13].filename = "jzwz" + sEncryptedExtension;

                    iDayTrainItems[14].trainType = ETrainType.TrainRead;
                    iDayTrainItems[14].subReadType = 5;
                    iDayTrainItems[14].readMillisecond = 1000;
                    iDayTrainItems[14].filename = "pasat" + sEncryptedExtension;

                    iDayTrainItems[15].trainType = ETrainType.TrainRead;
                    iDayTrainItems[15].subReadType = 5;
                    iDayTrainItems[15].readMillisecond = 800;
                    iDayTrainItems[15].filename = "pasat" + sEncryptedExtension;
                    break;

                // weekDay 7: reads in mode 5 at 800 then 1000, the reverse of weekDay 6's order.
                case 7:
                    iDayTrainItems[0].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[0].seconds = 180;
                    iDayTrainItems[0].filename = "contw7" + sEncryptedExtension;

                    iDayTrainItems[1].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[1].seconds = 120;
                    iDayTrainItems[1].filename = "ns5" + sEncryptedExtension;

                    iDayTrainItems[2].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[2].seconds = 120;
                    iDayTrainItems[2].filename = "sdfm" + sEncryptedExtension;

                    iDayTrainItems[3].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[3].seconds = 10;
                    iDayTrainItems[3].filename = "lrfm" + sEncryptedExtension;

                    iDayTrainItems[4].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[4].seconds = 10;
                    iDayTrainItems[4].filename = "tdfm" + sEncryptedExtension;

                    iDayTrainItems[5].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[5].seconds = 10;
                    iDayTrainItems[5].filename = "djfm" + sEncryptedExtension;

                    iDayTrainItems[6].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[6].seconds = 60;
                    iDayTrainItems[6].filename = "kdfm" + sEncryptedExtension;

                    iDayTrainItems[7].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[7].seconds = 60;
                    iDayTrainItems[7].filename = "fwfm" + sEncryptedExtension;

                    iDayTrainItems[8].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[8].seconds = 10;
                    iDayTrainItems[8].filename = "ysfm" + sEncryptedExtension;

                    iDayTrainItems[9].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[9].seconds = 10;
                    iDayTrainItems[9].filename = "ynfm" + sEncryptedExtension;

                    iDayTrainItems[10].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[10].seconds = 60;
                    iDayTrainItems[10].filename = "jzfk" + sEncryptedExtension;

                    iDayTrainItems[11].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[11].seconds = 60;
                    iDayTrainItems[11].filename = "jzfh" + sEncryptedExtension;

                    iDayTrainItems[12].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[12].seconds = 60;
                    iDayTrainItems[12].filename = "jzft" + sEncryptedExtension;

                    iDayTrainItems[13].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[13].seconds = 60;
                    iDayTrainItems[13].filename = "jzwz" + sEncryptedExtension;

                    iDayTrainItems[14].trainType = ETrainType.TrainRead;
                    iDayTrainItems[14].subReadType = 5;
                    iDayTrainItems[14].readMillisecond = 800;
                    iDayTrainItems[14].filename = "pasun" + sEncryptedExtension;

                    iDayTrainItems[15].trainType = ETrainType.TrainRead;
                    iDayTrainItems[15].subReadType = 5;
                    iDayTrainItems[15].readMillisecond = 1000;
                    iDayTrainItems[15].filename = "pasun" + sEncryptedExtension;

                    break;
            }
        }

        /// <summary>
        /// Third-week plans with the same fourteen timed steps as the second week and reads in
        /// modes 3, 6 and 7 at 800 to 1800 ms. weekDays 3 to 7 add a third read in slot 16, the
        /// highest slot any plan writes.
        /// </summary>
        void GenerateTrainScheduleForThirdWeek(int aWeekDay)
        {
            switch (aWeekDay)
            {
                // weekDay 1: sixteen steps; reads in mode 6 at 1800, then mode 3 at 1200.
                case 1:
                    iDayTrainItems[0].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[0].seconds = 180;
                    iDayTrainItems[0].filename = "conwe1" + sEncryptedExtension;

                    iDayTrainItems[1].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[1].seconds = 120;
                    iDayTrainItems[1].filename = "ns5" + sEncryptedExtension;

                    iDayTrainItems[2].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[2].seconds = 120;
                    iDayTrainItems[2].filename = "sdfm" + sEncryptedExtension;

                    iDayTrainItems[3].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[3].seconds = 10;
                    iDayTrainItems[3].filename = "lrfm" + sEncryptedExtension;

                    iDayTrainItems[4].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[4].seconds = 10;
                    iDayTrainItems[4].filename = "tdfm" + sEncryptedExtension;

                    iDayTrainItems[5].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[5].seconds = 10;
                    iDayTrainItems[5].filename = "djfm" + sEncryptedExtension;

                    iDayTrainItems[6].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[6].seconds = 60;
                    iDayTrainItems[6].filename = "kdfm" + sEncryptedExtension;

                    iDayTrainItems[7].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[7].seconds = 60;
                    iDayTrainItems[7].filename = "fwfm" + sEncryptedExtension;

                    iDayTrainItems[8].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[8].seconds = 10;
                    iDayTrainItems[8].filename = "ysfm" + sEncryptedExtension;

                    iDayTrainItems[9].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[9].seconds = 10;
                    iDayTrainItems[9].filename = "ynfm" + sEncryptedExtension;

                    iDayTrainItems[10].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[10].seconds = 60;
                    iDayTrainItems[10].filename = "jzfk" + sEncryptedExtension;

                    iDayTrainItems[11].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[11].seconds = 60;
                    iDayTrainItems[11].filename = "jzfh" + sEncryptedExtension;

                    iDayTrainItems[12].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[12].seconds = 60;
                    iDayTrainItems[12].filename = "jzft" + sEncryptedExtension;

                    iDayTrainItems[13].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[13].seconds = 60;
                    iDayTrainItems[13].filename = "jzwz" + sEncryptedExtension;

                    iDayTrainItems[14].trainType = ETrainType.TrainRead;
                    iDayTrainItems[14].subReadType = 6;
                    iDayTrainItems[14].readMillisecond = 1800;
                    iDayTrainItems[14].filename = "arcon" + sEncryptedExtension;

                    iDayTrainItems[15].trainType = ETrainType.TrainRead;
                    iDayTrainItems[15].subReadType = 3;
                    iDayTrainItems[15].readMillisecond = 1200;
                    iDayTrainItems[15].filename = "arcon" + sEncryptedExtension;

                    break;

                // weekDay 2: as weekDay 1 on another read text, with a different slot 1 picture.
                case 2:
                    iDayTrainItems[0].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[0].seconds = 180;
                    iDayTrainItems[0].filename = "conwe2" + sEncryptedExtension;

                    iDayTrainItems[1].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[1].seconds = 120;
                    iDayTrainItems[1].filename = "ns2" + sEncryptedExtension;

                    iDayTrainItems[2].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[2].seconds = 120;
                    iDayTrainItems[2].filename = "sdfm" + sEncryptedExtension;

                    iDayTrainItems[3].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[3].seconds = 10;
                    iDayTrainItems[3].filename = "lrfm" + sEncryptedExtension;

                    iDayTrainItems[4].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[4].seconds = 10;
                    iDayTrainItems[4].filename = "tdfm" + sEncryptedExtension;

                    iDayTrainItems[5].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[5].seconds = 10;
                    iDayTrainItems[5].filename = "djfm" + sEncryptedExtension;

                    iDayTrainItems[6].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[6].seconds = 60;
                    iDayTrainItems[6].filename = "kdfm" + sEncryptedExtension;

                    iDayTrainItems[7].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[7].seconds = 60;
                    iDayTrainItems[7].filename = "fwfm" + sEncryptedExtension;

                    iDayTrainItems[8].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[8].seconds = 10;
                    iDayTrainItems[8].filename = "ysfm" + sEncryptedExtension;

                    iDayTrainItems[9].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[9].seconds = 10;
                    iDayTrainItems[9].filename = "ynfm" + sEncryptedExtension;

                    iDayTrainItems[10].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[10].seconds = 60;
                    iDayTrainItems[10].filename = "jzfk" + sEncryptedExtension;

                    iDayTrainItems[11].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[11].seconds = 60;
                    iDayTrainItems[11].filename = "jzfh" + sEncryptedExtension;

                    iDayTrainItems[12].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[12].seconds = 60;
                    iDayTrainItems[12].filename = "jzft" + sEncryptedExtension;

                    iDayTrainItems[13].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[13].seconds = 60;
                    iDayTrainItems[13].filename = "jzwz" + sEncryptedExtension;

                    iDayTrainItems[14].trainType = ETrainType.TrainRead;
                    iDayTrainItems[14].subReadType = 6;
                    iDayTrainItems[14].readMillisecond = 1800;
                    iDayTrainItems[14].filename = "arctw" + sEncryptedExtension;

                    iDayTrainItems[15].trainType = ETrainType.TrainRead;
                    iDayTrainItems[15].subReadType = 3;
                    iDayTrainItems[15].readMillisecond = 1200;
                    iDayTrainItems[15].filename = "arctw" + sEncryptedExtension;
                    break;

                // weekDay 3: seventeen steps; the same text is read three times, mode 6 at 1800,
                // mode 3 at 1500 and mode 6 at 1800 again.
                case 3:
                    iDayTrainItems[0].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[0].seconds = 180;
                    iDayTrainItems[0].filename = "conwe3" + sEncryptedExtension;

                    iDayTrainItems[1].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[1].seconds = 120;
                    iDayTrainItems[1].filename = "ns2" + sEncryptedExtension;

                    iDayTrainItems[2].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[2].seconds = 120;
                    iDayTrainItems[2].filename = "sdfm" + sEncryptedExtension;

                    iDayTrainItems[3].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[3].seconds = 10;
                    iDayTrainItems[3].filename = "lrfm" + sEncryptedExtension;

                    iDayTrainItems[4].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[4].seconds = 10;
                    iDayTrainItems[4].filename = "tdfm" + sEncryptedExtension;

                    iDayTrainItems[5].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[5].seconds = 10;
                    iDayTrainItems[5].filename = "djfm" + sEncryptedExtension;

                    iDayTrainItems[6].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[6].seconds = 60;
                    iDayTrainItems[6].filename = "kdfm" + sEncryptedExtension;

                    iDayTrainItems[7].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[7].seconds = 60;
                    iDayTrainItems[7].filename = "fwfm" + sEncryptedExtension;

                    iDayTrainItems[8].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[8].seconds = 10;
                    iDayTrainItems[8].filename = "ysfm" + sEncryptedExtension;

                    iDayTrainItems[9].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[9].seconds = 10;
                    iDayTrainItems[9].filename = "ynfm" + sEncryptedExtension;

                    iDayTrainItems[10].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[10].seconds = 60;
                    iDayTrainItems[10].filename = "jzfk" + sEncryptedExtension;

                    iDayTrainItems[11].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[11].seconds = 60;
                    iDayTrainItems[11].filename = "jzfh" + sEncryptedExtension;

                    iDayTrainItems[12].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[12].seconds = 60;
                    iDayTrainItems[12].filename = "jzft" + sEncryptedExtension;

                    iDayTrainItems[13].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[13].seconds = 60;
                    iDayTrainItems[13].filename = "jzwz" + sEncryptedExtension;

                    iDayTrainItems[14].trainType = ETrainType.TrainRead;
                    iDayTrainItems[14].subReadType = 6;
                    iDayTrainItems[14].readMillisecond = 1800;
                    iDayTrainItems[14].filename = "dothr" + sEncryptedExtension;

                    iDayTrainItems[15].trainType = ETrainType.TrainRead;
                    iDayTrainItems[15].subReadType = 3;
                    iDayTrainItems[15].readMillisecond = 1500;
                    iDayTrainItems[15].filename = "dothr" + sEncryptedExtension;

                    // Slot 16 is the last slot written, so slot 17, still NoneTrain, ends the
                    // session when it is reached.
                    iDayTrainItems[16].trainType = ETrainType.TrainRead;
                    iDayTrainItems[16].subReadType = 6;
                    iDayTrainItems[16].readMillisecond = 1800;
                    iDayTrainItems[16].filename = "dothr" + sEncryptedExtension;
                    break;

                // weekDay 4: three reads, mode 6 at 1800, mode 3 at 1200, mode 6 at 1800.
                case 4:
                    iDayTrainItems[0].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[0].seconds = 180;
                    iDayTrainItems[0].filename = "conwe4" + sEncryptedExtension;

                    iDayTrainItems[1].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[1].seconds = 120;
                    iDayTrainItems[1].filename = "ns2" + sEncryptedExtension;

                    iDayTrainItems[2].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[2].seconds = 120;
                    iDayTrainItems[2].filename = "sdfm" + sEncryptedExtension;

                    iDayTrainItems[3].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[3].seconds = 10;
                    iDayTrainItems[3].filename = "lrfm" + sEncryptedExtension;

                    iDayTrainItems[4].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[4].seconds = 10;
                    iDayTrainItems[4].filename = "tdfm" + sEncryptedExtension;

                    iDayTrainItems[5].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[5].seconds = 10;
                    iDayTrainItems[5].filename = "djfm" + sEncryptedExtension;

                    iDayTrainItems[6].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[6].seconds = 60;
                    iDayTrainItems[6].filename = "kdfm" + sEncryptedExtension;

                    iDayTrainItems[7].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[7].seconds = 60;
                    iDayTrainItems[7].filename = "fwfm" + sEncryptedExtension;

                    iDayTrainItems[8].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[8].seconds = 10;
                    iDayTrainItems[8].filename = "ysfm" + sEncryptedExtension;

                    iDayTrainItems[9].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[9].seconds = 10;
                    iDayTrainItems[9].filename = "ynfm" + sEncryptedExtension;

                    iDayTrainItems[10].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[10].seconds = 60;
                    iDayTrainItems[10].filename = "jzfk" + sEncryptedExtension;

                    iDayTrainItems[11].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[11].seconds = 60;
                    iDayTrainItems[11].filename = "jzfh" + sEncryptedExtension;

                    iDayTrainItems[12].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[12].seconds = 60;
                    iDayTrainItems[12].filename = "jzft" + sEncryptedExtension;

                    iDayTrainItems[13].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[13].seconds = 60;
                    iDayTrainItems[13].filename = "jzwz" + sEncryptedExtension;

                    iDayTrainItems[14].trainType = ETrainType.TrainRead;
                    iDayTrainItems[14].subReadType = 6;
                    iDayTrainItems[14].readMillisecond = 1800;
                    iDayTrainItems[14].filename = "dothu" + sEncryptedExtension;

                    iDayTrainItems[15].trainType = ETrainType.TrainRead;
                    iDayTrainItems[15].subReadType = 3;
                    iDayTrainItems[15].readMillisecond = 1200;
                    iDayTrainItems[15].filename = "dothu" + sEncryptedExtension;

                    iDayTrainItems[16].trainType = ETrainType.TrainRead;
                    iDayTrainItems[16].subReadType = 6;
                    iDayTrainItems[16].readMillisecond = 1800;
                    iDayTrainItems[16].filename = "dothu" + sEncryptedExtension;
                    break;

                // weekDay 5: three reads, mode 6 at 1800, mode 3 at 1200, mode 6 at 1500.
                case 5:
                    iDayTrainItems[0].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[0].seconds = 180;
                    iDayTrainItems[0].filename = "conwe5" + sEncryptedExtension;

                    iDayTrainItems[1].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[1].seconds = 120;
                    iDayTrainItems[1].filename = "ns2" + sEncryptedExtension;

                    iDayTrainItems[2].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[2].seconds = 120;
                    iDayTrainItems[2].filename = "sdfm" + sEncryptedExtension;

                    iDayTrainItems[3].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[3].seconds = 10;
                    iDayTrainItems[3].filename = "lrfm" + sEncryptedExtension;

                    iDayTrainItems[4].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[4].seconds = 10;
                    iDayTrainItems[4].filename = "tdfm" + sEncryptedExtension;

                    iDayTrainItems[5].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[5].seconds = 10;
                    iDayTrainItems[5].filename = "djfm" + sEncryptedExtension;

                    iDayTrainItems[6].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[6].seconds = 60;
                    iDayTrainItems[6].filename = "kdfm" + sEncryptedExtension;

                    iDayTrainItems[7].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[7].seconds = 60;
                    iDayTrainItems[7].filename = "fwfm" + sEncryptedExtension;

                    iDayTrainItems[8].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[8].seconds = 10;
                    iDayTrainItems[8].filename = "ysfm" + sEncryptedExtension;

                    iDayTrainItems[9].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[9].seconds = 10;
                    iDayTrainItems[9].filename = "ynfm" + sEncryptedExtension;

                    iDayTrainItems[10].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[10].seconds = 60;
                    iDayTrainItems[10].filename = "jzfk" + sEncryptedExtension;

                    iDayTrainItems[11].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[11].seconds = 60;
                    iDayTrainItems[11].filename = "jzfh" + sEncryptedExtension;

                    iDayTrainItems[12].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[12].seconds = 60;
                    iDayTrainItems[12].filename = "jzft" + sEncryptedExtension;

                    iDayTrainItems[13].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[13].seconds = 60;
                    iDayTrainItems[13].filename = "jzwz" + sEncryptedExtension;

                    iDayTrainItems[14].trainType = ETrainType.TrainRead;
                    iDayTrainItems[14].subReadType = 6;
                    iDayTrainItems[14].readMillisecond = 1800;
                    iDayTrainItems[14].filename = "pafri" + sEncryptedExtension;

                    iDayTrainItems[15].trainType = ETrainType.TrainRead;
                    iDayTrainItems[15].subReadType = 3;
                    iDayTrainItems[15].readMillisecond = 1200;
                    iDayTrainItems[15].filename = "pafri" + sEncryptedExtension;

                    iDayTrainItems[16].trainType = ETrainType.TrainRead;
                    iDayTrainItems[16].subReadType = 6;
                    iDayTrainItems[16].readMillisecond = 1500;
                    iDayTrainItems[16].filename = "pafri" + sEncryptedExtension;
                    break;

                // weekDay 6: slot 1 returns to the second-week picture; reads are mode 6 at 1500,
                // mode 3 at 800 and mode 7 at 1800.
                case 6:
                    iDayTrainItems[0].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[0].seconds = 180;
                    iDayTrainItems[0].filename = "conwe6" + sEncryptedExtension;

                    iDayTrainItems[1].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[1].seconds = 120;
                    iDayTrainItems[1].filename = "ns3" + sEncryptedExtension;

                    iDayTrainItems[2].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[2].seconds = 120;
                    iDayTrainItems[2].filename = "sdfm" + sEncryptedExtension;

                    iDayTrainItems[3].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[3].seconds = 10;
                    iDayTrainItems[3].filename = "lrfm" + sEncryptedExtension;

                    iDayTrainItems[4].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[4].seconds = 10;
                    iDayTrainItems[4].filename = "tdfm" + sEncryptedExtension;

                    iDayTrainItems[5].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[5].seconds = 10;
                    iDayTrainItems[5].filename = "djfm" + sEncryptedExtension;

                    iDayTrainItems[6].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[6].seconds = 60;
                    iDayTrainItems[6].filename = "kdfm" + sEncryptedExtension;

                    iDayTrainItems[7].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[7].seconds = 60;
                    iDayTrainItems[7].filename = "fwfm" + sEncryptedExtension;

                    iDayTrainItems[8].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[8].seconds = 10;
                    iDayTrainItems[8].filename = "ysfm" + sEncryptedExtension;

                    iDayTrainItems[9].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[9].seconds = 10;
                    iDayTrainItems[9].filename = "ynfm" + sEncryptedExtension;

                    iDayTrainItems[10].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[10].seconds = 60;
                    iDayTrainItems[10].filename = "jzfk" + sEncryptedExtension;

                    iDayTrainItems[11].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[11].seconds = 60;
                    iDayTrainItems[11].filename = "jzfh" + sEncryptedExtension;

                    iDayTrainItems[12].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[12].seconds = 60;
                    iDayTrainItems[12].filename = "jzft" + sEncryptedExtension;

                    iDayTrainItems[13].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[13].seconds = 60;
                    iDayTrainItems[13].filename = "jzwz" + sEncryptedExtension;

                    iDayTrainItems[14].trainType = ETrainType.TrainRead;
                    iDayTrainItems[14].subReadType = 6;
                    iDayTrainItems[14].readMillisecond = 1500;
                    iDayTrainItems[14].filename = "pasat" + sEncryptedExtension;

                    iDayTrainItems[15].trainType = ETrainType.TrainRead;
                    iDayTrainItems[15].subReadType = 3;
                    iDayTrainItems[15].readMillisecond = 800;
                    iDayTrainItems[15].filename = "pasat" + sEncryptedExtension;

                    iDayTrainItems[16].trainType = ETrainType.TrainRead;
                    iDayTrainItems[16].subReadType = 7;
                    iDayTrainItems[16].readMillisecond = 1800;
                    iDayTrainItems[16].filename = "pasat" + sEncryptedExtension;
                    break;

                // weekDay 7: the same lengths and reads as weekDay 6, on another opening picture
                // and text.
                case 7:
                    iDayTrainItems[0].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[0].seconds = 180;
                    iDayTrainItems[0].filename = "conwe7" + sEncryptedExtension;

                    iDayTrainItems[1].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[1].seconds = 120;
                    iDayTrainItems[1].filename = "ns3" + sEncryptedExtension;

                    iDayTrainItems[2].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[2].seconds = 120;
                    iDayTrainItems[2].filename = "sdfm" + sEncryptedExtension;

                    iDayTrainItems[3].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[3].seconds = 10;
                    iDayTrainItems[3].filename = "lrfm" + sEncryptedExtension;

                    iDayTrainItems[4].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[4].seconds = 10;
                    iDayTrainItems[4].filename = "tdfm" + sEncryptedExtension;

                    iDayTrainItems[5].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[5].seconds = 10;
                    iDayTrainItems[5].filename = "djfm" + sEncryptedExtension;

                    iDayTrainItems[6].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[6].seconds = 60;
                    iDayTrainItems[6].filename = "kdfm" + sEncryptedExtension;

                    iDayTrainItems[7].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[7].seconds = 60;
                    iDayTrainItems[7].filename = "fwfm" + sEncryptedExtension;

                    iDayTrainItems[8].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[8].seconds = 10;
                    iDayTrainItems[8].filename = "ysfm" + sEncryptedExtension;

                    iDayTrainItems[9].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[9].seconds = 10;
                    iDayTrainItems[9].filename = "ynfm" + sEncryptedExtension;

                    iDayTrainItems[10].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[10].seconds = 60;
                    iDayTrainItems[10].filename = "jzfk" + sEncryptedExtension;

                    iDayTrainItems[11].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[11].seconds = 60;
                    iDayTrainItems[11].filename = "jzfh" + sEncryptedExtension;

                    iDayTrainItems[12].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[12].seconds = 60;
                    iDayTrainItems[12].filename = "jzft" + sEncryptedExtension;

                    iDayTrainItems[13].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[13].seconds = 60;
                    iDayTrainItems[13].filename = "jzwz" + sEncryptedExtension;

                    iDayTrainItems[14].trainType = ETrainType.TrainRead;
                    iDayTrainItems[14].subReadType = 6;
                    iDayTrainItems[14].readMillisecond = 1500;
                    iDayTrainItems[14].filename = "pasun" + sEncryptedExtension;

                    iDayTrainItems[15].trainType = ETrainType.TrainRead;
                    iDayTrainItems[15].subReadType = 3;
                    iDayTrainItems[15].readMillisecond = 800;
                    iDayTrainItems[15].filename = "pasun" + sEncryptedExtension;

                    iDayTrainItems[16].trainType = ETrainType.TrainRead;
                    iDayTrainItems[16].subReadType = 7;
                    iDayTrainItems[16].readMillisecond = 1800;
                    iDayTrainItems[16].filename = "pasun" + sEncryptedExtension;

                    break;
            }
        }

        /// <summary>
        /// Fourth-week plans, the last ones: a week of 4 or more has no plan, so for iDay 29 and
        /// above every slot stays NoneTrain and the form closes on the first step. The timed layout
        /// is unchanged, and each day's first read uses mode 7.
        /// </summary>
        void GenerateTrainScheduleForFourthWeek(int aWeekDay)
        {
            switch (aWeekDay)
            {
                // weekDay 1: the longest read time in any plan, mode 7 at 2200, then mode 3 at 800
                // and mode 6 at 1500.
                case 1:
                    iDayTrainItems[0].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[0].seconds = 180;
                    iDayTrainItems[0].filename = "conxu1" + sEncryptedExtension;

                    iDayTrainItems[1].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[1].seconds = 120;
                    iDayTrainItems[1].filename = "ns3" + sEncryptedExtension;

                    iDayTrainItems[2].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[2].seconds = 120;
                    iDayTrainItems[2].filename = "sdfm" + sEncryptedExtension;

                    iDayTrainItems[3].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[3].seconds = 10;
                    iDayTrainItems[3].filename = "lrfm" + sEncryptedExtension;

                    iDayTrainItems[4].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[4].seconds = 10;
                    iDayTrainItems[4].filename = "tdfm" + sEncryptedExtension;

                    iDayTrainItems[5].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[5].seconds = 10;
                    iDayTrainItems[5].filename = "djfm" + sEncryptedExtension;

                    iDayTrainItems[6].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[6].seconds = 60;
                    iDayTrainItems[6].filename = "kdfm" + sEncryptedExtension;

                    iDayTrainItems[7].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[7].seconds = 60;
                    iDayTrainItems[7].filename = "fwfm" + sEncryptedExtension;

                    iDayTrainItems[8].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[8].seconds = 10;
                    iDayTrainItems[8].filename = "ysfm" + sEncryptedExtension;

                    iDayTrainItems[9].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[9].seconds = 10;
                    iDayTrainItems[9].filename = "ynfm" + sEncryptedExtension;

                    iDayTrainItems[10].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[10].seconds = 60;
                    iDayTrainItems[10].filename = "jzfk" + sEncryptedExtension;

                    iDayTrainItems[11].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[11].seconds = 60;
                    iDayTrainItems[11].filename = "jzfh" + sEncryptedExtension;

                    iDayTrainItems[12].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[12].seconds = 60;
                    iDayTrainItems[12].filename = "jzft" + sEncryptedExtension;

                    iDayTrainItems[13].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[13].seconds = 60;
                    iDayTrainItems[13].filename = "jzwz" + sEncryptedExtension;

                    iDayTrainItems[14].trainType = ETrainType.TrainRead;
                    iDayTrainItems[14].subReadType = 7;
                    iDayTrainItems[14].readMillisecond = 2200;
                    iDayTrainItems[14].filename = "arcon" + sEncryptedExtension;

                    iDayTrainItems[15].trainType = ETrainType.TrainRead;
                    iDayTrainItems[15].subReadType = 3;
                    iDayTrainItems[15].readMillisecond = 800;
                    iDayTrainItems[15].filename = "arcon" + sEncryptedExtension;

                    iDayTrainItems[16].trainType = ETrainType.TrainRead;
                    iDayTrainItems[16].subReadType = 6;
                    iDayTrainItems[16].readMillisecond = 1500;
                    iDayTrainItems[16].filename = "arcon" + sEncryptedExtension;

                    break;

                // weekDay 2: mode 7 at 1800, mode 3 at 800, mode 6 at 1200.
                case 2:
                    iDayTrainItems[0].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[0].seconds = 180;
                    iDayTrainItems[0].filename = "conxu2" + sEncryptedExtension;

                    iDayTrainItems[1].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[1].seconds = 120;
                    iDayTrainItems[1].filename = "ns3" + sEncryptedExtension;

                    iDayTrainItems[2].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[2].seconds = 120;
                    iDayTrainItems[2].filename = "sdfm" + sEncryptedExtension;

                    iDayTrainItems[3].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[3].seconds = 10;
                    iDayTrainItems[3].filename = "lrfm" + sEncryptedExtension;

                    iDayTrainItems[4].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[4].seconds = 10;
                    iDayTrainItems[4].filename = "tdfm" + sEncryptedExtension;

                    iDayTrainItems[5].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[5].seconds = 10;
                    iDayTrainItems[5].filename = "djfm" + sEncryptedExtension;

                    iDayTrainItems[6].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[6].seconds = 60;
                    iDayTrainItems[6].filename = "kdfm" + sEncryptedExtension;

                    iDayTrainItems[7].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[7].seconds = 60;
                    iDayTrainItems[7].filename = "fwfm" + sEncryptedExtension;

                    iDayTrainItems[8].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[8].seconds = 10;
                    iDayTrainItems[8].filename = "ysfm" + sEncryptedExtension;

                    iDayTrainItems[9].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[9].seconds = 10;
                    iDayTrainItems[9].filename = "ynfm" + sEncryptedExtension;

                    iDayTrainItems[10].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[10].seconds = 60;
                    iDayTrainItems[10].filename = "jzfk" + sEncryptedExtension;

                    iDayTrainItems[11].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[11].seconds = 60;
                    iDayTrainItems[11].filename = "jzfh" + sEncryptedExtension;

                    iDayTrainItems[12].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[12].seconds = 60;
                    iDayTrainItems[12].filename = "jzft" + sEncryptedExtension;

                    iDayTrainItems[13].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[13].seconds = 60;
                    iDayTrainItems[13].filename = "jzwz" + sEncryptedExtension;

                    iDayTrainItems[14].trainType = ETrainType.TrainRead;
                    iDayTrainItems[14].subReadType = 7;
                    iDayTrainItems[14].readMillisecond = 1800;
                    iDayTrainItems[14].filename = "arctw" + sEncryptedExtension;

                    iDayTrainItems[15].trainType = ETrainType.TrainRead;
                    iDayTrainItems[15].subReadType = 3;
                    iDayTrainItems[15].readMillisecond = 800;
                    iDayTrainItems[15].filename = "arctw" + sEncryptedExtension;

                    iDayTrainItems[16].trainType = ETrainType.TrainRead;
                    iDayTrainItems[16].subReadType = 6;
                    iDayTrainItems[16].readMillisecond = 1200;
                    iDayTrainItems[16].filename = "arctw" + sEncryptedExtension;

                    break;

                // weekDay 3: slot 1 switches picture; reads are mode 7 at 1800, mode 3 at 800 and
                // mode 7 at 1500.
                case 3:
                    iDayTrainItems[0].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[0].seconds = 180;
                    iDayTrainItems[0].filename = "conxu3" + sEncryptedExtension;

                    iDayTrainItems[1].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[1].seconds = 120;
                    iDayTrainItems[1].filename = "ns5" + sEncryptedExtension;

                    iDayTrainItems[2].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[2].seconds = 120;
                    iDayTrainItems[2].filename = "sdfm" + sEncryptedExtension;

                    iDayTrainItems[3].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[3].seconds = 10;
                    iDayTrainItems[3].filename = "lrfm" + sEncryptedExtension;

                    iDayTrainItems[4].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[4].seconds = 10;
                    iDayTrainItems[4].filename = "tdfm" + sEncryptedExtension;

                    iDayTrainItems[5].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[5].seconds = 10;
                    iDayTrainItems[5].filename = "djfm" + sEncryptedExtension;

                    iDayTrainItems[6].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[6].seconds = 60;
                    iDayTrainItems[6].filename = "kdfm" + sEncryptedExtension;

                    iDayTrainItems[7].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[7].seconds = 60;
                    iDayTrainItems[7].filename = "fwfm" + sEncryptedExtension;

                    iDayTrainItems[8].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[8].seconds = 10;
                    iDayTrainItems[8].filename = "ysfm" + sEncryptedExtension;

                    iDayTrainItems[9].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[9].seconds = 10;
                    iDayTrainItems[9].filename = "ynfm" + sEncryptedExtension;

                    iDayTrainItems[10].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[10].seconds = 60;
                    iDayTrainItems[10].filename = "jzfk" + sEncryptedExtension;

                    iDayTrainItems[11].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[11].seconds = 60;
                    iDayTrainItems[11].filename = "jzfh" + sEncryptedExtension;

                    iDayTrainItems[12].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[12].seconds = 60;
                    iDayTrainItems[12].filename = "jzft" + sEncryptedExtension;

                    iDayTrainItems[13].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[13].seconds = 60;
                    iDayTrainItems[13].filename = "jzwz" + sEncryptedExtension;

                    iDayTrainItems[14].trainType = ETrainType.TrainRead;
                    iDayTrainItems[14].subReadType = 7;
                    iDayTrainItems[14].readMillisecond = 1800;
                    iDayTrainItems[14].filename = "dothr" + sEncryptedExtension;

                    iDayTrainItems[15].trainType = ETrainType.TrainRead;
                    iDayTrainItems[15].subReadType = 3;
                    iDayTrainItems[15].readMillisecond = 800;
                    iDayTrainItems[15].filename = "dothr" + sEncryptedExtension;

                    iDayTrainItems[16].trainType = ETrainType.TrainRead;
                    iDayTrainItems[16].subReadType = 7;
                    iDayTrainItems[16].readMillisecond = 1500;
                    iDayTrainItems[16].filename = "dothr" + sEncryptedExtension;
                    break;

                // weekDay 4: the same reads as weekDay 3 on another text.
                case 4:
                    iDayTrainItems[0].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[0].seconds = 180;
                    iDayTrainItems[0].filename = "conxu4" + sEncryptedExtension;

                    iDayTrainItems[1].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[1].seconds = 120;
                    iDayTrainItems[1].filename = "ns5" + sEncryptedExtension;

                    iDayTrainItems[2].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[2].seconds = 120;
                    iDayTrainItems[2].filename = "sdfm" + sEncryptedExtension;

                    iDayTrainItems[3].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[3].seconds = 10;
                    iDayTrainItems[3].filename = "lrfm" + sEncryptedExtension;

                    iDayTrainItems[4].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[4].seconds = 10;
                    iDayTrainItems[4].filename = "tdfm" + sEncryptedExtension;

                    iDayTrainItems[5].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[5].seconds = 10;
                    iDayTrainItems[5].filename = "djfm" + sEncryptedExtension;

                    iDayTrainItems[6].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[6].seconds = 60;
                    iDayTrainItems[6].filename = "kdfm" + sEncryptedExtension;

                    iDayTrainItems[7].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[7].seconds = 60;
                    iDayTrainItems[7].filename = "fwfm" + sEncryptedExtension;

                    iDayTrainItems[8].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[8].seconds = 10;
                    iDayTrainItems[8].filename = "ysfm" + sEncryptedExtension;

                    iDayTrainItems[9].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[9].seconds = 10;
                    iDayTrainItems[9].filename = "ynfm" + sEncryptedExtension;

                    iDayTrainItems[10].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[10].seconds = 60;
                    iDayTrainItems[10].filename = "jzfk" + sEncryptedExtension;

                    iDayTrainItems[11].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[11].seconds = 60;
                    iDayTrainItems[11].filename = "jzfh" + sEncryptedExtension;

                    iDayTrainItems[12].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[12].seconds = 60;
                    iDayTrainItems[12].filename = "jzft" + sEncryptedExtension;

                    iDayTrainItems[13].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[13].seconds = 60;
                    iDayTrainItems[13].filename = "jzwz" + sEncryptedExtension;

                    iDayTrainItems[14].trainType = ETrainType.TrainRead;
                    iDayTrainItems[14].subReadType = 7;
                    iDayTrainItems[14].readMillisecond = 1800;
                    iDayTrainItems[14].filename = "dothu" + sEncryptedExtension;

                    iDayTrainItems[15].trainType = ETrainType.TrainRead;
                    iDayTrainItems[15].subReadType = 3;
                    iDayTrainItems[15].readMillisecond = 800;
                    iDayTrainItems[15].filename = "dothu" + sEncryptedExtension;

                    iDayTrainItems[16].trainType = ETrainType.TrainRead;
                    iDayTrainItems[16].subReadType = 7;
                    iDayTrainItems[16].readMillisecond = 1500;
                    iDayTrainItems[16].filename = "dothu" + sEncryptedExtension;

                    break;

                // weekDays 5 to 7 drop back to sixteen steps with two reads; here mode 7 then mode
                // 6, both at 1800.
                case 5:
                    iDayTrainItems[0].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[0].seconds = 180;
                    iDayTrainItems[0].filename = "conxu5" + sEncryptedExtension;

                    iDayTrainItems[1].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[1].seconds = 120;
                    iDayTrainItems[1].filename = "ns5" + sEncryptedExtension;

                    iDayTrainItems[2].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[2].seconds = 120;
                    iDayTrainItems[2].filename = "sdfm" + sEncryptedExtension;

                    iDayTrainItems[3].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[3].seconds = 10;
                    iDayTrainItems[3].filename = "lrfm" + sEncryptedExtension;

                    iDayTrainItems[4].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[4].seconds = 10;
                    iDayTrainItems[4].filename = "tdfm" + sEncryptedExtension;

                    iDayTrainItems[5].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[5].seconds = 10;
                    iDayTrainItems[5].filename = "djfm" + sEncryptedExtension;

                    iDayTrainItems[6].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[6].seconds = 60;
                    iDayTrainItems[6].filename = "kdfm" + sEncryptedExtension;

                    iDayTrainItems[7].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[7].seconds = 60;
                    iDayTrainItems[7].filename = "fwfm" + sEncryptedExtension;

                    iDayTrainItems[8].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[8].seconds = 10;
                    iDayTrainItems[8].filename = "ysfm" + sEncryptedExtension;

                    iDayTrainItems[9].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[9].seconds = 10;
                    iDayTrainItems[9].filename = "ynfm" + sEncryptedExtension;

                    iDayTrainItems[10].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[10].seconds = 60;
                    iDayTrainItems[10].filename = "jzfk" + sEncryptedExtension;

                    iDayTrainItems[11].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[11].seconds = 60;
                    iDayTrainItems[11].filename = "jzfh" + sEncryptedExtension;

                    iDayTrainItems[12].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[12].seconds = 60;
                    iDayTrainItems[12].filename = "jzft" + sEncryptedExtension;

                    iDayTrainItems[13].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[13].seconds = 60;
                    iDayTrainItems[13].filename = "jzwz" + sEncryptedExtension;

                    iDayTrainItems[14].trainType = ETrainType.TrainRead;
                    iDayTrainItems[14].subReadType = 7;
                    iDayTrainItems[14].readMillisecond = 1800;
                    iDayTrainItems[14].filename = "pafri" + sEncryptedExtension;

                    iDayTrainItems[15].trainType = ETrainType.TrainRead;
                    iDayTrainItems[15].subReadType = 6;
                    iDayTrainItems[15].readMillisecond = 1800;
                    iDayTrainItems[15].filename = "pafri" + sEncryptedExtension;

                    break;

                // weekDay 6: mode 7 at 1800, then mode 6 at 1500.
                case 6:
                    iDayTrainItems[0].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[0].seconds = 180;
                    iDayTrainItems[0].filename = "conxu6" + sEncryptedExtension;

                    iDayTrainItems[1].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[1].seconds = 120;
                    iDayTrainItems[1].filename = "ns5" + sEncryptedExtension;

                    iDayTrainItems[2].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[2].seconds = 120;
                    iDayTrainItems[2].filename = "sdfm" + sEncryptedExtension;

                    iDayTrainItems[3].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[3].seconds = 10;
                    iDayTrainItems[3].filename = "lrfm" + sEncryptedExtension;

                    iDayTrainItems[4].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[4].seconds = 10;
                    iDayTrainItems[4].filename = "tdfm" + sEncryptedExtension;

                    iDayTrainItems[5].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[5].seconds = 10;
                    iDayTrainItems[5].filename = "djfm" + sEncryptedExtension;

                    iDayTrainItems[6].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[6].seconds = 60;
                    iDayTrainItems[6].filename = "kdfm" + sEncryptedExtension;

                    iDayTrainItems[7].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[7].seconds = 60;
                    iDayTrainItems[7].filename = "fwfm" + sEncryptedExtension;

                    iDayTrainItems[8].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[8].seconds = 10;
                    iDayTrainItems[8].filename = "ysfm" + sEncryptedExtension;

                    iDayTrainItems[9].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[9].seconds = 10;
                    iDayTrainItems[9].filename = "ynfm" + sEncryptedExtension;

                    iDayTrainItems[10].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[10].seconds = 60;
                    iDayTrainItems[10].filename = "jzfk" + sEncryptedExtension;

                    iDayTrainItems[11].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[11].seconds = 60;
                    iDayTrainItems[11].filename = "jzfh" + sEncryptedExtension;

                    iDayTrainItems[12].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[12].seconds = 60;
                    iDayTrainItems[12].filename = "jzft" + sEncryptedExtension;

                    iDayTrainItems[13].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[13].seconds = 60;
                    iDayTrainItems[13].filename = "jzwz" + sEncryptedExtension;

                    iDayTrainItems[14].trainType = ETrainType.TrainRead;
                    iDayTrainItems[14].subReadType = 7;
                    iDayTrainItems[14].readMillisecond = 1800;
                    iDayTrainItems[14].filename = "pasat" + sEncryptedExtension;

                    iDayTrainItems[15].trainType = ETrainType.TrainRead;
                    iDayTrainItems[15].subReadType = 6;
                    iDayTrainItems[15].readMillisecond = 1500;
                    iDayTrainItems[15].filename = "pasat" + sEncryptedExtension;

                    break;

                // weekDay 7: mode 7 at 1500, then mode 6 at 1200; the slot 1 picture is the one
                // used on weekDays 1 and 2 of this week.
                case 7:
                    iDayTrainItems[0].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[0].seconds = 180;
                    iDayTrainItems[0].filename = "conxu7" + sEncryptedExtension;

                    iDayTrainItems[1].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[1].seconds = 120;
                    iDayTrainItems[1].filename = "ns3" + sEncryptedExtension;

                    iDayTrainItems[2].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[2].seconds = 120;
                    iDayTrainItems[2].filename = "sdfm" + sEncryptedExtension;

                    iDayTrainItems[3].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[3].seconds = 10;
                    iDayTrainItems[3].filename = "lrfm" + sEncryptedExtension;

                    iDayTrainItems[4].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[4].seconds = 10;
                    iDayTrainItems[4].filename = "tdfm" + sEncryptedExtension;

                    iDayTrainItems[5].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[5].seconds = 10;
                    iDayTrainItems[5].filename = "djfm" + sEncryptedExtension;

                    iDayTrainItems[6].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[6].seconds = 60;
                    iDayTrainItems[6].filename = "kdfm" + sEncryptedExtension;

                    iDayTrainItems[7].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[7].seconds = 60;
                    iDayTrainItems[7].filename = "fwfm" + sEncryptedExtension;

                    iDayTrainItems[8].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[8].seconds = 10;
                    iDayTrainItems[8].filename = "ysfm" + sEncryptedExtension;

                    iDayTrainItems[9].trainType = ETrainType.TrainPicture;
                    iDayTrainItems[9].seconds = 10;
                    iDayTrainItems[9].filename = "ynfm" + sEncryptedExtension;

                    iDayTrainItems[10].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[10].seconds = 60;
                    iDayTrainItems[10].filename = "jzfk" + sEncryptedExtension;

                    iDayTrainItems[11].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[11].seconds = 60;
                    iDayTrainItems[11].filename = "jzfh" + sEncryptedExtension;

                    iDayTrainItems[12].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[12].seconds = 60;
                    iDayTrainItems[12].filename = "jzft" + sEncryptedExtension;

                    iDayTrainItems[13].trainType = ETrainType.TrainFlash;
                    iDayTrainItems[13].seconds = 60;
                    iDayTrainItems[13].filename = "jzwz" + sEncryptedExtension;

                    iDayTrainItems[14].trainType = ETrainType.TrainRead;
                    iDayTrainItems[14].subReadType = 7;
                    iDayTrainItems[14].readMillisecond = 1500;
                    iDayTrainItems[14].filename = "pasun" + sEncryptedExtension;

                    iDayTrainItems[15].trainType = ETrainType.TrainRead;
                    iDayTrainItems[15].subReadType = 6;
                    iDayTrainItems[15].readMillisecond = 1200;
                    iDayTrainItems[15].filename = "pasun" + sEncryptedExtension;

                    break;

            }
        }

        /// <summary>
        /// Splits iDay into a zero-based week and a weekDay of 1 to 7. Examples: 1 gives week 0,
        /// weekDay 1; 7 gives 1 and 0, corrected to week 0, weekDay 7; 8 gives week 1, weekDay 1;
        /// 28 gives 4 and 0, corrected to week 3, weekDay 7; 29 gives week 4, weekDay 1.
        /// </summary>
        void GetWeekAndWeekDay()
        {
            week = iDay / 7;
            weekDay = iDay % 7;
            // For any positive iDay a remainder of 0 means week is at least 1, so on this path the
            // correction always applies to multiples of 7.
            if (weekDay == 0 && week > 0)
            {
                week -= 1;
                weekDay = 7;
            }
        }

        /// <summary>
        /// Day-plan builder: the week split must come before GetPathForTrain, which reads week and
        /// weekDay, and then the week chooses which plan writer fills the slots.
        /// </summary>
        void GenerateTrainScheduleWithDay()
        {
            GetWeekAndWeekDay();

            GetPathForTrain();

            // Only weeks 0 to 3 have a writer; any later week leaves every slot as
            // ClearTrainSchedule set it.
            switch (week)
            {
                case 0:
                    GenerateTrainScheduleForFirstWeek(weekDay);
                    break;

                case 1:
                    GenerateTrainScheduleForSecondWeek(weekDay);
                    break;

                case 2:
                    GenerateTrainScheduleForThirdWeek(weekDay);
                    break;

                case 3:
                    GenerateTrainScheduleForFourthWeek(weekDay);
                    break;
            }
        }

        /// <summary>
        /// Returns every slot to the end-of-plan state. Plans overwrite only the slots and fields
        /// they set, so this is what makes trailing slots stop the session and makes unset fields
        /// read as 0 and unset names as empty.
        /// </summary>
        void ClearTrainSchedule()
        {
            for (int i = 0; i < MAXTrainItemsCount; i++)
            {
                iDayTrainItems[i].trainType = ETrainType.NoneTrain;
                iDayTrainItems[i].subReadType = 0;
                iDayTrainItems[i].seconds = 0;
                iDayTrainItems[i].readMillisecond = 0;
                iDayTrainItems[i].filename = "";
            }
        }

    }
}
