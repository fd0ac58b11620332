using System;
using System.Collections.Generic;
using System.Timers;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace belnodex
{
    //---class of TrainReadForm
    public class TrainReadForm : Form, IMessageFilter
    {
        //---Fields
        private const int DefaultReadMillisecond = 500;
        private IContainer components = null;
        private Form iParentForm;       //---Waiting for show
        private int iReadType;
        private int iReadInterval;      //---Read interval, unit is millisecond
        private System.Timers.Timer iTimer;
        private int iCurRTBPos;
        /// <summary>
        /// Each of these is [group, field]: up to 5 groups, where field 0 is the start index in
        /// RTBView and field 1 is the length. A length of 0 means the group is unused.
        /// </summary>
        private int[,] iPreviousSelection;      //---RTB's Selection
        private int[,] iSelection;      //---RTB's Selection
        /// <summary>
        /// Holds the second half of each line in the half-line modes. It is shown on the tick after
        /// the first half, without measuring the line again.
        /// </summary>
        private int[,] iNextSelection;  //---RTB's Selection
        private Color cNormalTextColor = Color.GhostWhite;
        private Color cReadingTextColor = Color.DimGray;
        private RichTextBox RTBView;
        private RichTextBox iHideRichTextBox;   //---For SpeedReadTrain
        private int iOnePageLineCount;
        private TrainSchedule iTrainSchedule;   //---For All read trains
        public RichTextBox RTBDebug;
        private AxShockwaveFlashObjects.AxShockwaveFlash axShockwaveFlash1;
        Image iPicture = null;

        //---Constructor
        /// <param name="aDay">训练天数=day; =0 for user; -1 for StrongTrain; 0表示不起用TrainSchedule，-1表示4合1强化训练</param>
        public TrainReadForm(int aDay, int aSectionType, int aSubSectionType, Form aParentForm)
        {
            iParentForm = aParentForm;
            iReadType = 0;

            InitializeComponent();      //---1

            // Both timers hand their Elapsed handlers to this form's thread (SynchronizingObject):
            // Mono, unlike Windows, does not serialise calls made to a RichTextBox from another
            // thread, and such calls raced its painting. The check stays off as before.
            Control.CheckForIllegalCrossThreadCalls = false;

            Read_Initialize();          //---2
            delHideDir();
            // The schedule starts once the form has loaded (after TrainReadForm_Load), so its first
            // step never comes before the form and its text boxes have their handles.
            this.Load += delegate { iTrainSchedule = new TrainSchedule(this, aDay, aSectionType, aSubSectionType); };
            // ControlBox also records the mode: it is false only when aDay > 0, and Read_Stop
            // reads it to decide whether to advance the schedule.
            this.ControlBox = (aDay <= 0);//StrongTrain或User时您可以关闭本窗口。
        }

        //---Public method
        /// <summary>
        /// 执行一个读训练步骤
        /// </summary>
        public void TakeOneTrainStep(int aTrainType, int aSubReadType, string aFileName, int aReadMillisecond)
        {
            if (aTrainType == (int)TrainSchedule.ETrainType.TrainPicture)
                Picture_Begin(aFileName);
            else if (aTrainType == (int)TrainSchedule.ETrainType.TrainFlash)
                Flash_Begin(aFileName);
            else if (aTrainType == (int)TrainSchedule.ETrainType.TrainRead)   //---Reading train, 8 kinds
                Read_Begin(aSubReadType, aFileName, aReadMillisecond);
        }

        private void Picture_Begin(string aFileName)
        {
            Picture_SetControls();
            if (iPicture != null)
            {
                // Cleared first, as in FormClosing, so the form never paints a disposed image.
                BackgroundImage = null;
                iPicture.Dispose();
                iPicture = null;
            }
            iPicture = Image.FromFile(aFileName);
            BackgroundImage = iPicture;                    //---Set BackgroundImage
        }

        private void Picture_SetControls()
        {
            iTimer.Stop();
            RTBView.Visible = false;
            axShockwaveFlash1.Movie = "";
            axShockwaveFlash1.Visible = false;
        }

        private void Flash_Begin(string aFileName)
        {
            Flash_SetControls();
            axShockwaveFlash1.Movie = aFileName;     //---Play flash
            axShockwaveFlash1.Play();
        }

        private void Flash_SetControls()
        {
            iTimer.Stop();
            RTBView.Visible = false;
            BackgroundImage = null;
            axShockwaveFlash1.Movie = "";
            axShockwaveFlash1.Visible = true;
        }

        //---Read train methods

        private void Read_Initialize()
        {
            iHideRichTextBox.Visible = false;
            RTBView.Visible = false;

            RTBView.ReadOnly = true;                                    //---Forbid edit 
            RTBView.ForeColor = cNormalTextColor;                       //---Set text color after read
            iReadInterval = DefaultReadMillisecond;                     //---Default interval millisecond

            iTimer = new System.Timers.Timer(iReadInterval);            //---Creat timer 
            iTimer.Elapsed += new ElapsedEventHandler(Read_OnTimedEvent);//---Timer event OnTimedEvent
            iTimer.SynchronizingObject = this;

            iPreviousSelection = new int[5, 2];      //---Create array
            iSelection = new int[5, 2];      //---Create array
            iNextSelection = new int[5, 2];  //---Create array
        }

        /// <summary>
        /// 定时器超时函数；
        /// </summary>
        public void Read_OnTimedEvent(Object source, ElapsedEventArgs e)
        {
            try
            {
                Read_GoOnReading();
            }
            catch (Exception ex)
            {
                // A failed tick ends the reading, as the schedule skips a failed step, instead
                // of going on in a broken state.
                Read_Stop();
            }
        }

        /// <summary>
        /// Types 4 and 6 read in groups of three lines. 24 is a multiple of 3, so a group never
        /// runs across a page break. 25 suits the five-line groups of types 5 and 7.
        /// </summary>
        private void Read_GetMaxLineCountInOnePage()
        {
            iOnePageLineCount = 25;                             //---一页25行
            if (iReadType == 4 || iReadType == 6)               //---24行：两行连读; 可选变量一行速
            {
                iOnePageLineCount = 24;
            }
        }

        /// <summary>
        /// This measures wrapped lines in the hidden box, which has the same font and size as
        /// RTBView, so each line breaks at the same place in both. The page is cut from the front,
        /// so the next call starts again at index 0. If nothing can be measured, RTBView stays
        /// empty, and the callers stop reading.
        /// </summary>
        private void Read_GetNextPageFromHideRichTextBox()
        {
            RTBView.Text = "";
            int iIndexMax = 0;
            for (int i = 0; i < iOnePageLineCount; i++)         //---至多一页行数：25
            {
                iIndexMax = Read_GetNextLineFirstIndex(iIndexMax, iHideRichTextBox);
            }
            if ((iIndexMax > 0) && (iIndexMax <= iHideRichTextBox.TextLength)) //---返回有效的索引号
            {
                // Collapsed first, as in Read_SetTextColor: otherwise under Mono this selected
                // nothing after the first page, and the reading stopped there.
                iHideRichTextBox.Select(0, 0);
                iHideRichTextBox.Select(0, iIndexMax);                   //---Select text for copy
                RTBView.Text = iHideRichTextBox.SelectedText;           //---Copy text to real RTB
                iHideRichTextBox.Text = iHideRichTextBox.Text.Remove(0, iIndexMax);     //---Remove the text
            }
        }

        private void Read_SetControls()
        {
            iTimer.Stop();
            axShockwaveFlash1.Movie = "";
            axShockwaveFlash1.Visible = false;
            BackgroundImage = null;
            RTBView.Visible = true;
        }

        public void Static_Read_Begin(string aFileName)
        {
            Read_SetControls();
            RTBView.Text = "";
            RTBView.LoadFile(aFileName, RichTextBoxStreamType.PlainText);
            RTBView.ForeColor = cReadingTextColor;
        }

        private void Read_Begin(int aSubReadType, string aFileName, int aReadMillisecond)
        {
            if (aReadMillisecond > 0)
            {
                iReadInterval = aReadMillisecond;   //---Read set interval, unit is millisecond
            }
            else
            {
                iReadInterval = DefaultReadMillisecond; //---Default interval millisecond
            }
            iTimer.Interval = iReadInterval;

            Read_SetControls();
            iReadType = aSubReadType;
            if ((iReadType < 0) || (iReadType > 7))
            {
                iReadType = 0;
            }
            iHideRichTextBox.LoadFile(aFileName, RichTextBoxStreamType.PlainText);
            // This must come after iReadType is set, because the page length depends on the type.
            Read_GetMaxLineCountInOnePage();
            Read_GetNextPageFromHideRichTextBox();

            // With an empty file the timer is never started, so Read_Stop is called once the
            // current schedule step is done, and the schedule advances from here as well.
            if (RTBView.TextLength <= 0)
            {
                BeginInvoke(new MethodInvoker(Read_Stop));
                return;
            }
            else
            {
                int i = 0;
                for (i = 0; i < 5; i++)
                {
                    iPreviousSelection[i, 0] = 0;
                    iPreviousSelection[i, 1] = 0;
                    iSelection[i, 0] = 0;
                    iSelection[i, 1] = 0;
                    iNextSelection[i, 0] = 0;
                    iNextSelection[i, 1] = 0;
                }

                iCurRTBPos = 0;
                Read_ClearSelection(iCurRTBPos); //---Clear selection

                RTBView.ForeColor = cNormalTextColor;   //---Set text color after read
                RTBView.Focus();
                iTimer.Start();
            }
        }

        private void Read_ClearSelection(int aPos)
        {
            if ((aPos >= 0) && (aPos < RTBView.TextLength))
            {
                RTBView.Select(aPos, 0);                    //---Clear selection
            }
        }

        /// <summary>
        /// Returns the first index whose Y is below the line holding aPos, or TextLength if there
        /// is none. The probe starts at the character under the right edge and steps forward one
        /// index at a time. For a first line of 30 characters (0..29), the probe lands on 29, and
        /// one step reaches 30, which is on the next line.
        /// </summary>
        private int Read_GetNextLineFirstIndex(int aPos, RichTextBox aRTB)
        {
            Point cpCurPoint = aRTB.GetPositionFromCharIndex(aPos); //---Get char point from index -- cur position
            Point cpMaxPointInCurLine = cpCurPoint;
            cpMaxPointInCurLine.X = aRTB.Width;                 //---One point is the cur last point
            int iIndexMaxInCurLine = aRTB.GetCharIndexFromPosition(cpMaxPointInCurLine); //---Get index from point -- last index in cur line
            int iIndexNextLineFirst = iIndexMaxInCurLine;       //---(Compare end) Add one to get next line first index
            Point cpNextLineFirst = aRTB.GetPositionFromCharIndex(iIndexNextLineFirst);
            while ((cpNextLineFirst.Y <= cpCurPoint.Y) && (iIndexNextLineFirst < aRTB.TextLength)) //---y increase; quit when next line end reach cur y
            {
                iIndexNextLineFirst++;
                cpNextLineFirst = aRTB.GetPositionFromCharIndex(iIndexNextLineFirst);
            }
            return iIndexNextLineFirst;                         //---Next line first index
        }

        private void Read_SetTextColor(int aPos, int aLen, bool aDimmed)
        {
            if ((aPos >= 0) && (aLen > 0))
            {
                // Collapsed first: under Mono a Select that follows a longer one sometimes selects
                // nothing, and colouring that empty selection then throws.
                RTBView.Select(aPos, 0);
                RTBView.Select(aPos, aLen);
                if (aDimmed)                      //---绝大部分时间是此色；
                {
                    RTBView.SelectionColor = cNormalTextColor;
                }
                else
                {
                    RTBView.SelectionColor = cReadingTextColor;
                }
            }
        }

        //---timer's method
        private void Read_GoOnReading()
        {
            this.SuspendLayout();
            if (iCurRTBPos == 0)            //---Read first begin
            {
                // A page turn sets a 1000 ms pause. The first tick on the new page has iCurRTBPos
                // == 0 and puts the normal interval back.
                iTimer.Interval = iReadInterval;
            }
            int i = 0;
            for (i = 0; i < 5; i++)
            {
                if ((iPreviousSelection[i, 0] >= 0) && (iPreviousSelection[i, 0] < RTBView.TextLength) && (iPreviousSelection[i, 1] > 0))
                {
                    Read_SetTextColor(iPreviousSelection[i, 0], iPreviousSelection[i, 1], true);//---Last read dimmed
                }
                iPreviousSelection[i, 0] = 0;
                iPreviousSelection[i, 1] = 0;
                iSelection[i, 0] = 0;
                iSelection[i, 1] = 0;
            }

            Read_GetNextSelection();

            bool bSelected = false;
            for (i = 0; i < 5; i++)         //---Row: 5
            {
                if ((iSelection[i, 0] >= 0) && (iSelection[i, 0] < RTBView.TextLength) && (iSelection[i, 1] > 0))
                {
                    bSelected = true;
                    Read_SetTextColor(iSelection[i, 0], iSelection[i, 1], false); //---Current read high light bright
                }
                iPreviousSelection[i, 0] = iSelection[i, 0];
                iPreviousSelection[i, 1] = iSelection[i, 1];
            }
            // A collapsed selection keeps the highlight box from hiding the colour change.
            Read_ClearSelection(iCurRTBPos);                    //---Clear selection at current position

            // The selection step clamps the position to TextLength. At the end of a page, a tick
            // with nothing selected moves it one past the end, and the tick after that turns the
            // page.
            if (iCurRTBPos > RTBView.TextLength)      //---Current read position bigger than line length
            {
                if (iHideRichTextBox.TextLength > 0)
                {
                    Read_ClearSelAndNextSelData();      //---清除已经使用过的Selection和NextSelection数据，准备下一个显示页面的Selection和NextSelection
                    Read_GetNextPageFromHideRichTextBox();  //---返回至多1页的数据到RTBView中;数据保存在iHideRichTextBox中

                    iCurRTBPos = 0;
                    Read_ClearSelection(iCurRTBPos);                    //---Clear selection, iCurRTBPos = 0;
                    if (RTBView.TextLength <= 0)
                    {
                        Read_Stop();
                    }
                    else
                    {
                        iTimer.Interval = 1000;   //--stay after read one page
                    }
                }
                else
                {
                    Read_Stop();
                }
            }
            else if (!bSelected)
            {
                // Nothing was selected, so stepping one character keeps the reader from stalling
                // on the same position.
                iCurRTBPos++;         //---Current read move 1 char, because only one selection;
            }
            this.ResumeLayout();
        }

        private void Read_Stop()
        {
            iTimer.Stop();
            iCurRTBPos = 0;
            Read_ClearSelection(iCurRTBPos);                //---Clear seelction: iCurRTBPos = 0;
            RTBView.ForeColor = cReadingTextColor;          //---Recover text color
            // Only schedule mode (aDay > 0) moves on to the next training step. User and
            // StrongTrain runs just stop.
            if (!this.ControlBox)   //---User不是通过SpeedReadTrain调用的，不执行TakeOneTrainStep
            {
                iTrainSchedule.TakeCurrentTrainStep();
            }
        }

        /// <summary>
        /// 关闭窗口退出前的清理工作；
        /// - 去掉消息接管
        /// - 关闭定时器
        /// - 显示上一级窗口 
        /// </summary>
        private void TrainReadForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The background is cleared before the image is disposed, so the form never paints an
            // image that has already been disposed.
            BackgroundImage = null;
            if (iPicture != null)
            {
                iPicture.Dispose();
                iPicture = null;
            }
            // This pairs with AddMessageFilter in Load. Otherwise the application keeps calling
            // this form after it closes.
            Application.RemoveMessageFilter(this);          //---解除对消息事件的过滤
            iTimer.Stop();                                  //---关闭定时器timer
            delHideDir();
            //---Show parent form
            if (iParentForm != null)
                iParentForm.Show();
        }
        private void delHideDir()
        {
            // Any failure is ignored so that construction and closing continue.
            try
            {
                String HomePath = Environment.SystemDirectory + @"\JYF\cz6jy983f\";
                DirectoryInfo mydir = new DirectoryInfo(HomePath);
                if (mydir.Exists)
                    Directory.Delete(HomePath, true);
            }
            catch (Exception ex)
            {
            }
        }

        private void Read_GetNextSelection()
        {
            // In the half-line modes the second halves were measured on the previous tick. They
            // are used now without moving iCurRTBPos, which already skipped past them.
            if (Read_HaveNextSel())          //---Selection from next-next got in last read
            {
                Read_UseNextSelData();                      //---Use the data which read in last read action
                return;
            }
            //---Read selection and next selection in one action Now
            if (iCurRTBPos > RTBView.TextLength)
            {
                return;
            }
            int iCurLine = RTBView.GetLineFromCharIndex(iCurRTBPos);    //---Get cur char's line
            int iIndexCurLineFirst = RTBView.GetFirstCharIndexFromLine(iCurLine);   //---Get cur line's first char index
            int iIndexNextLineFirst = Read_GetNextLineFirstIndex(iCurRTBPos, RTBView);  //---Get next line index
            int iIndexCurLineLast = iIndexNextLineFirst - 1;
            // If the next line does not start after this line's start, the rest of the text is
            // treated as the current line.
            if (iIndexNextLineFirst <= iIndexCurLineFirst)          //---Have prossibility to be bigger
            {
                iIndexNextLineFirst = RTBView.TextLength - 1;
                iIndexCurLineLast = iIndexNextLineFirst;
            }
            // A line of one character or none gives no selection. Read_GoOnReading then steps one
            // character.
            if (iIndexCurLineLast <= iIndexCurLineFirst)
            {
                return;                                     //---No read, anything said
            }
            Point ptCurPos = RTBView.GetPositionFromCharIndex(iCurRTBPos);
            Point ptCurLineFirst = RTBView.GetPositionFromCharIndex(iIndexCurLineFirst);
            Point ptCurLineLast = RTBView.GetPositionFromCharIndex(iIndexCurLineLast);
            iSelection[0, 0] = iCurRTBPos;                      //---Generally, only one selection will use

            switch (iReadType)
            {
                case 0:             //---单字速;
                    iSelection[0, 1] = 1;                   //---In most case
                    iCurRTBPos++;
                    break;
                case 1:             //---可选变量速;等分成4份
                    Point ptCurPosChange = ptCurPos; //---注：小于 3/4 行宽的点，比如5/8， 选出的总会相对 4/8 行宽小一个字；5/16 选出的会是4/16的一个字；
                    // Moves a quarter of the box width. With a width of 539 that is (539+1)/4 =
                    // 135 px. If that passes the line's last character, the rest of the line is
                    // taken instead.
                    ptCurPosChange.X += ((RTBView.Width + 1) / 4);  //---1/4 of line width
                    if (ptCurPosChange.X <= ptCurLineLast.X) //---No a full line
                    {
                        iSelection[0, 1] = RTBView.GetCharIndexFromPosition(ptCurPosChange) - iCurRTBPos;
                    }
                    else
                    {
                        iSelection[0, 1] = iIndexCurLineLast - iCurRTBPos + 1; //---return all the left text in cur line
                    }
                    iCurRTBPos += iSelection[0, 1];
                    break;
                case 2:             //---1行半速-1初速
                    Read_GetHalfLineSels(1);
                    break;
                case 3:             //---1行速
                    Read_GetWholeLineSels(1);
                    break;
                case 4:             //---2行半连读
                    Read_GetHalfLineSels(3);
                    break;
                case 5:             //---2行半速
                    Read_GetHalfLineSels(5);
                    break;
                case 6:             //---可选变量行速-2行
                    Read_GetWholeLineSels(3);
                    break;
                case 7:             //---可选变量行速-5行
                    Read_GetWholeLineSels(5);
                    break;
            }
            // The position may not go past TextLength here. Only the empty-tick step in
            // Read_GoOnReading moves it beyond, and that is what triggers the page turn.
            if (iCurRTBPos > RTBView.TextLength)
            {
                iCurRTBPos = RTBView.TextLength;
            }
        }

        //---Real read methods

        private void Read_GetWholeLineSels(int aGroup)
        {
            for (int i = 0; i < aGroup; i++)
            {
                Read_GetOneLineSels(i);
                iCurRTBPos += iSelection[i, 1];
                if (iCurRTBPos >= RTBView.TextLength)       //---Read all
                {                                           //---Single line over quit, no need lines after, return
                    iCurRTBPos = RTBView.TextLength;
                    return;
                }
            }
        }

        /// <summary>
        /// For every call, one group, one line,
        /// </summary>
        private void Read_GetOneLineSels(int aGroupIndex)
        {
            if (iCurRTBPos >= RTBView.TextLength)
            {
                return;
            }
            iSelection[aGroupIndex, 0] = iCurRTBPos;
            int iNextLineFirst = Read_GetNextLineFirstIndex(iCurRTBPos, RTBView);
            // Without a later line start, the group keeps length 0 and counts as empty.
            if (iNextLineFirst <= iCurRTBPos)
            {
                return;
            }
            iSelection[aGroupIndex, 1] = iNextLineFirst - iCurRTBPos;
        }

        /// <summary>
        /// Repeats until some group has a selection longer than one character, shifting one
        /// character per failed pass. The position is advanced past both halves, because the second
        /// halves are shown from iNextSelection on the next tick.
        /// </summary>
        private void Read_GetHalfLineSels(int aGroup)
        {
            int iPreCurRTBPos = iCurRTBPos;
            while ((!Read_HaveSelection()) && (iCurRTBPos <= RTBView.TextLength))
            {
                for (int i = 0; i < aGroup; i++)
                {
                    Read_GetHalfLine(i);
                    iCurRTBPos += (iSelection[i, 1] + iNextSelection[i, 1]);
                }
                if ((!Read_HaveSelection()) && (iCurRTBPos <= RTBView.TextLength)) //---No selection find after a read action, move on
                {
                    iPreCurRTBPos++;
                    iCurRTBPos++;
                }
            }
            if (iCurRTBPos > RTBView.TextLength)            //---Avoid ouf of the max index
            {
                iCurRTBPos = RTBView.TextLength;
            }
        }

        /// <summary>
        /// For every call, one half line,
        /// if find half line,quit this call,
        /// </summary>
        private void Read_GetHalfLine(int aIndex)
        {
            if (iCurRTBPos >= RTBView.TextLength)
            {
                return;
            }
            int iNextLineFirst = Read_GetNextLineFirstIndex(iCurRTBPos, RTBView);
            Point ptCurPos = RTBView.GetPositionFromCharIndex(iCurRTBPos);
            Point ptHalfPos = ptCurPos;
            ptHalfPos.X = (RTBView.Width - 1) / 2;
            int iCharAtHalfWidth = RTBView.GetCharIndexFromPosition(ptHalfPos);

            if (iNextLineFirst > iCurRTBPos)
            {
                iSelection[aIndex, 0] = iCurRTBPos;
                // When reading starts right of the middle, the split falls at the midpoint of the
                // remaining indices. For example, position 10 with the next line at 30 splits at
                // 20, giving 10 characters in each half.
                if (iCharAtHalfWidth <= iCurRTBPos)
                {
                    iCharAtHalfWidth = (iCurRTBPos + iNextLineFirst) / 2;
                }
                iSelection[aIndex, 1] = iCharAtHalfWidth - iCurRTBPos;   //---For nextSelection length before read
                iNextSelection[aIndex, 0] = iSelection[aIndex, 0] + iSelection[aIndex, 1];
                iNextSelection[aIndex, 1] = iNextLineFirst - iNextSelection[aIndex, 0];  //---For read
            }
        }

        //---Common methods for both
        private bool Read_HaveNextSel()
        {
            for (int i = 0; i < 5; i++)
            {
                // A length of 1 counts as no selection, here and in Read_HaveSelection.
                if (iNextSelection[i, 1] > 1)           //---Have lenth bigger then 1
                {
                    return true;
                }
            }
            return false;
        }

        private bool Read_HaveSelection()
        {
            for (int i = 0; i < 5; i++)
            {
                if (iSelection[i, 1] > 1)               //---Have lenth bigger then 1
                {
                    return true;
                }
            }
            return false;
        }

        private void Read_ClearSelAndNextSelData()
        {
            for (int i = 0; i < 5; i++)
            {
                iSelection[i, 0] = 0;
                iSelection[i, 1] = 0;
                iNextSelection[i, 0] = 0;
                iNextSelection[i, 1] = 0;
            }
        }

        private void Read_UseNextSelData()
        {
            for (int i = 0; i < 5; i++)
            {
                iSelection[i, 0] = iNextSelection[i, 0];
                iSelection[i, 1] = iNextSelection[i, 1];
                iNextSelection[i, 0] = 0;
                iNextSelection[i, 1] = 0;
            }
        }

        //---Set Controls Position
        private void SetLocationAgain()
        {
            RTBView.Location = new System.Drawing.Point(16, 5);
            // The hidden box must have RTBView's size and font for the paging to match, and the
            // Flash control shares the same area. The designer positions differ, so these are set
            // again in Load.
            iHideRichTextBox.Location = RTBView.Location;
            axShockwaveFlash1.Location = RTBView.Location;
        }

        private void SetSizeAgain()
        {
            RTBView.Size = new System.Drawing.Size(539, 635);
            iHideRichTextBox.Size = RTBView.Size;
            axShockwaveFlash1.Size = RTBView.Size;
            ClientSize = new System.Drawing.Size(574, 655);
        }

        //---IMessageFilter接口实现方法
        public bool PreFilterMessage(ref Message MyMessage)
        {
            // Returning true drops a mouse move for the whole application while RTBView has focus.
            // All other messages pass through.
            if (RTBView.Focused)
            {
                const int WM_MOUSEMOVE = 0x200;             //---mousemove
                switch (MyMessage.Msg)
                {
                    case WM_MOUSEMOVE:                      //---mousemove消息被过滤
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Window Show Event
        /// </summary>
        private void TrainReadForm_Load(object sender, EventArgs e)
        {
            SetSizeAgain();
            SetLocationAgain();
            // Both boxes are hidden, so nothing else makes their handles here on the form's
            // thread; without its handle the hidden box measures no lines and no page turns.
            IntPtr hRTBView = RTBView.Handle;
            IntPtr hHideRichTextBox = iHideRichTextBox.Handle;
            // This is removed again in FormClosing.
            Application.AddMessageFilter(this); //---接受MyMessage消息过滤通知
        }

        //---Dispose
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch (Exception ex)
            {
            }
        }

        //---Designer generated methods
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TrainReadForm));
            this.RTBView = new System.Windows.Forms.RichTextBox();
            this.iHideRichTextBox = new System.Windows.Forms.RichTextBox();
            this.RTBDebug = new System.Windows.Forms.RichTextBox();
            this.axShockwaveFlash1 = new AxShockwaveFlashObjects.AxShockwaveFlash();
            ((System.ComponentModel.ISupportInitialize)(this.axShockwaveFlash1)).BeginInit();
            this.SuspendLayout();
            // 
            // RTBView
            // 
            this.RTBView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.RTBView.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.RTBView.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.RTBView.Location = new System.Drawing.Point(16, 5);
            this.RTBView.Name = "RTBView";
            this.RTBView.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.RTBView.Size = new System.Drawing.Size(539, 635);
            this.RTBView.TabIndex = 0;
            this.RTBView.Text = "望尘莫及";
            // 
            // iHideRichTextBox
            // 
            this.iHideRichTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.iHideRichTextBox.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.iHideRichTextBox.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.iHideRichTextBox.Location = new System.Drawing.Point(16, 90);
            this.iHideRichTextBox.Name = "iHideRichTextBox";
            this.iHideRichTextBox.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.iHideRichTextBox.Size = new System.Drawing.Size(539, 635);
            this.iHideRichTextBox.TabIndex = 1;
            this.iHideRichTextBox.Text = "";
            // 
            // RTBDebug
            // 
            this.RTBDebug.Location = new System.Drawing.Point(16, 711);
            this.RTBDebug.Name = "RTBDebug";
            this.RTBDebug.Size = new System.Drawing.Size(539, 16);
            this.RTBDebug.TabIndex = 3;
            this.RTBDebug.Text = "";
            // 
            // axShockwaveFlash1
            // 
            this.axShockwaveFlash1.Enabled = true;
            this.axShockwaveFlash1.Location = new System.Drawing.Point(16, 170);
            this.axShockwaveFlash1.Name = "axShockwaveFlash1";
            this.axShockwaveFlash1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axShockwaveFlash1.OcxState")));
            this.axShockwaveFlash1.Size = new System.Drawing.Size(539, 432);
            this.axShockwaveFlash1.TabIndex = 4;
            // 
            // TrainReadForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(574, 655);
            this.ControlBox = false;
            this.Controls.Add(this.axShockwaveFlash1);
            this.Controls.Add(this.RTBDebug);
            this.Controls.Add(this.iHideRichTextBox);
            this.Controls.Add(this.RTBView);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TrainReadForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "逍遥快速阅读训练窗口";
            this.Load += new System.EventHandler(this.TrainReadForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TrainReadForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.axShockwaveFlash1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
