/*
 * A section-selection window: seven top buttons pick a training section, four side buttons pick
 * one of its subsections, and two picture areas show the section summary and the chosen
 * subsection's detail. Two integers, the section index and the subsection index, hold all
 * selection state, and every refresh method reads them to choose resource images. Clicking or
 * merely hovering over a button changes the selection. The start button, or a double-click on a
 * subsection, then opens the training window as a modal dialog. For the last two sections, a text
 * file is chosen first and its path is stored in the registry.
 */
namespace belnodex {
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    
    
    /// <summary>
    /// The main form passed in is resized to and re-shown on close, so this window acts as a
    /// temporary replacement for it while a section is being browsed.
    /// </summary>
    public class SectionForm : System.Windows.Forms.Form {
        
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The seven section buttons map to section indexes in order: SectionButton01 is index 0
        /// and SectionButton07 is index 6. Only the button for the current index carries its
        /// highlighted image.
        /// </summary>
        private NoFocusCueButton SectionButton07;
        private NoFocusCueButton SectionButton06;
        private NoFocusCueButton SectionButton05;
        private NoFocusCueButton SectionButton04;
        private NoFocusCueButton SectionButton03;
        private NoFocusCueButton SectionButton02;
        private NoFocusCueButton SectionButton01;
        
        // 栏目类型   0  注意力    1  眼肌     2  消音    3  视幅   4  节奏  5 线式阅读   6  块式阅读
        private int iSectionType;
        
        /// <summary>
        /// Index of the highlighted subsection, 0 to 3, matching BTNSubSection01 to
        /// BTNSubSection04. It is reset to 0 whenever the section changes, so a new section always
        /// opens on its first subsection.
        /// </summary>
        private int iSubSecType;
        /// <summary>
        /// Owner window; its Size is copied on load and it is shown again when this form closes.
        /// Load reads its Size without a null check, so it must be non-null by then.
        /// </summary>
        private MainForm iMainForm;
        /// <summary>
        /// Starts training for the current section and subsection through BeginTrain.
        /// </summary>
        private NoFocusCueButton BTNBegin;
        /// <summary>
        /// Shows one summary image per section, set through Image rather than BackgroundImage.
        /// </summary>
        private System.Windows.Forms.PictureBox SectionSummaryPBX;
        /// <summary>
        /// The four subsection buttons are stacked vertically by SetLocationAgain, each directly
        /// under the previous one.
        /// </summary>
        private NoFocusCueButton BTNSubSection01;
        private NoFocusCueButton BTNSubSection02;
        private NoFocusCueButton BTNSubSection03;
        private NoFocusCueButton BTNSubSection04;
        /// <summary>
        /// Shows the description image for the current section and subsection pair; several pairs
        /// share one image.
        /// </summary>
        private System.Windows.Forms.PictureBox SubSectionDetailPBX;
        
        /// <summary>
        /// Path of the text file chosen for sections 5 and 6. An empty string means no file was
        /// chosen; BeginTrain clears it before each prompt.
        /// </summary>
        private string MainTextFileName;
        
        /// <summary>
        /// The fields are assigned before InitializeComponent, but nothing reads them until Load,
        /// when all the refresh methods run. The style flags make the form paint everything itself
        /// into an off-screen buffer, which limits flicker when many background images are swapped
        /// at once.
        /// </summary>
        public SectionForm(int aSectionType, MainForm aMainForm) {
            this.MainTextFileName = "";
            this.iMainForm = aMainForm;
            this.iSectionType = aSectionType;
            this.iSubSecType = 0;
            this.InitializeComponent();
            this.SetStyle((ControlStyles.UserPaint | (ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer)), true);
            this.UpdateStyles();
        }
        
        /// <summary>
        /// Order matters here. The section highlight is first reset and then set, so the current
        /// section's button ends on its highlighted image. Sizes must be fixed before locations,
        /// because SetLocationAgain stacks the subsection buttons using their Height values.
        /// </summary>
        private void SectionForm_Load(object sender, System.EventArgs e) {
            this.RevertSectionImage();
            this.SetSubSectionInfo();
            this.SetSectionImage();
            this.SetSizeAgain();
            this.SetLocationAgain();
        }
        
        /// <summary>
        /// Pins every control to fixed pixel positions after load. The six later section buttons
        /// keep their designer X values but share the first button's Y of 10. The subsection
        /// buttons stack from Y 159 by adding the previous button's Height: with heights of 73,
        /// they land at 232, 305 and 378.
        /// </summary>
        private void SetLocationAgain() {
			this.SectionButton01.Location = new System.Drawing.Point(7, 10);
			this.SectionButton02.Location = new System.Drawing.Point(this.SectionButton02.Location.X, this.SectionButton01.Location.Y);
			this.SectionButton03.Location = new System.Drawing.Point(this.SectionButton03.Location.X, this.SectionButton01.Location.Y);
			this.SectionButton04.Location = new System.Drawing.Point(this.SectionButton04.Location.X, this.SectionButton01.Location.Y);
			this.SectionButton05.Location = new System.Drawing.Point(this.SectionButton05.Location.X, this.SectionButton01.Location.Y);
			this.SectionButton06.Location = new System.Drawing.Point(this.SectionButton06.Location.X, this.SectionButton01.Location.Y);
			this.SectionButton07.Location = new System.Drawing.Point(this.SectionButton07.Location.X, this.SectionButton01.Location.Y);
			this.SectionSummaryPBX.Location = new System.Drawing.Point(8, 84);
            this.BTNSubSection01.Location = new System.Drawing.Point(8, 159);
			this.BTNSubSection02.Location = new System.Drawing.Point(this.BTNSubSection01.Location.X, this.BTNSubSection01.Location.Y + this.BTNSubSection01.Height);
			this.BTNSubSection03.Location = new System.Drawing.Point(this.BTNSubSection01.Location.X, this.BTNSubSection02.Location.Y + this.BTNSubSection02.Height);
			this.BTNSubSection04.Location = new System.Drawing.Point(this.BTNSubSection01.Location.X, this.BTNSubSection03.Location.Y + this.BTNSubSection03.Height);
			this.SubSectionDetailPBX.Location = new System.Drawing.Point(374, 156);
			this.BTNBegin.Location = new System.Drawing.Point(670, 446);
			
		}
        
        /// <summary>
        /// Copies the main form's outer size onto this form, then fixes each control to explicit
        /// pixel sizes. All seven section buttons copy SectionButton01's 71 x 68, and the four
        /// subsection buttons copy BTNSubSection01's 360 x 73.
        /// </summary>
        private void SetSizeAgain() {
            base.Size = this.iMainForm.Size;
			this.SectionButton01.Size = new System.Drawing.Size(71, 68);
			this.SectionButton02.Size = this.SectionButton01.Size;
			this.SectionButton03.Size = this.SectionButton01.Size;
			this.SectionButton04.Size = this.SectionButton01.Size;
			this.SectionButton05.Size = this.SectionButton01.Size;
			this.SectionButton06.Size = this.SectionButton01.Size;
			this.SectionButton07.Size = this.SectionButton01.Size;
			this.SectionSummaryPBX.Size = new System.Drawing.Size(360, 62);
            this.BTNSubSection01.Size = new System.Drawing.Size(360, 73);
			this.BTNSubSection02.Size = this.BTNSubSection01.Size;
			this.BTNSubSection03.Size = this.BTNSubSection01.Size;
			this.BTNSubSection04.Size = this.BTNSubSection01.Size;
			this.SubSectionDetailPBX.Size = new System.Drawing.Size(415, 356);
			this.BTNBegin.Size = new System.Drawing.Size(50, 51);
			
		}
        
        /// <summary>
        /// For the current section, each of the four subsection buttons gets one of two images: the
        /// "_1" variant when its index equals iSubSecType, and the plain one otherwise. For
        /// example, section 3 with subsection 2 highlights only BTNSubSection03. A subsection index
        /// outside 0 to 3 leaves all four plain, and a section index outside 0 to 6 changes
        /// nothing.
        /// </summary>
        private void SetSubSectionImage() {
            switch (this.iSectionType) {
                case 0:
                    this.BTNSubSection01.BackgroundImage = ((iSubSecType == 0) ? belnodex.Properties.Resources.新注意力Apr22_注意力_1 : belnodex.Properties.Resources.新注意力Apr22_注意力);
					this.BTNSubSection02.BackgroundImage = ((iSubSecType == 1) ? belnodex.Properties.Resources.新注意力Apr22_3_5_1 : belnodex.Properties.Resources.新注意力Apr22_3_5);
					this.BTNSubSection03.BackgroundImage = ((iSubSecType == 2) ? belnodex.Properties.Resources.新注意力Apr22_5_1 : belnodex.Properties.Resources.新注意力Apr22_5);
					this.BTNSubSection04.BackgroundImage = ((iSubSecType == 3) ? belnodex.Properties.Resources.新注意力Apr22_2_5_1 : belnodex.Properties.Resources.新注意力Apr22_2_5);
					break;
                case 1:
                    this.BTNSubSection01.BackgroundImage = ((iSubSecType == 0) ? belnodex.Properties.Resources.眼肌栏目_视点移动训练1 : belnodex.Properties.Resources.眼肌栏目_视点移动训练);
					this.BTNSubSection02.BackgroundImage = ((iSubSecType == 1) ? belnodex.Properties.Resources.眼肌栏目_左右移动_1 : belnodex.Properties.Resources.眼肌栏目_左右移动);
					this.BTNSubSection03.BackgroundImage = ((iSubSecType == 2) ? belnodex.Properties.Resources.眼肌栏目_上下移动_1 : belnodex.Properties.Resources.眼肌栏目_上下移动);
					this.BTNSubSection04.BackgroundImage = ((iSubSecType == 3) ? belnodex.Properties.Resources.眼肌栏目_对角线_1 : belnodex.Properties.Resources.眼肌栏目_对角线);
					break;
                case 2:
                    this.BTNSubSection01.BackgroundImage = ((iSubSecType == 0) ? belnodex.Properties.Resources.消音栏目_3圆_1 : belnodex.Properties.Resources.消音栏目_3圆);
					this.BTNSubSection02.BackgroundImage = ((iSubSecType == 1) ? belnodex.Properties.Resources.消音栏目_6圆_1 : belnodex.Properties.Resources.消音栏目_6圆);
					this.BTNSubSection03.BackgroundImage = ((iSubSecType == 2) ? belnodex.Properties.Resources.消音栏目_记号3_1 : belnodex.Properties.Resources.消音栏目_记号3);
					this.BTNSubSection04.BackgroundImage = ((iSubSecType == 3) ? belnodex.Properties.Resources.消音栏目_记号6_1 : belnodex.Properties.Resources.消音栏目_记号6);
					break;
                case 3:
                    this.BTNSubSection01.BackgroundImage = ((iSubSecType == 0) ? belnodex.Properties.Resources.视幅栏目_扩大视幅_1 : belnodex.Properties.Resources.视幅栏目_扩大视幅);
					this.BTNSubSection02.BackgroundImage = ((iSubSecType == 1) ? belnodex.Properties.Resources.视幅栏目_视幅范围_1 : belnodex.Properties.Resources.视幅栏目_视幅范围);
					this.BTNSubSection03.BackgroundImage = ((iSubSecType == 2) ? belnodex.Properties.Resources.视幅栏目_顺时针_1 : belnodex.Properties.Resources.视幅栏目_顺时针);
					this.BTNSubSection04.BackgroundImage = ((iSubSecType == 3) ? belnodex.Properties.Resources.视幅栏目_逆时针_1 : belnodex.Properties.Resources.视幅栏目_逆时针);
					break;
                case 4:
                    this.BTNSubSection01.BackgroundImage = ((iSubSecType == 0) ? belnodex.Properties.Resources.节奏栏目_方框_1 : belnodex.Properties.Resources.节奏栏目_方框);
					this.BTNSubSection02.BackgroundImage = ((iSubSecType == 1) ? belnodex.Properties.Resources.节奏栏目_图案_1 : belnodex.Properties.Resources.节奏栏目_图案);
					this.BTNSubSection03.BackgroundImage = ((iSubSecType == 2) ? belnodex.Properties.Resources.节奏栏目_文字_1 : belnodex.Properties.Resources.节奏栏目_文字);
					this.BTNSubSection04.BackgroundImage = ((iSubSecType == 3) ? belnodex.Properties.Resources.节奏栏目_文章_1 : belnodex.Properties.Resources.节奏栏目_文章);
					break;
                case 5:
                    this.BTNSubSection01.BackgroundImage = ((iSubSecType == 0) ? belnodex.Properties.Resources.线式阅读栏目_逐字_1 : belnodex.Properties.Resources.线式阅读栏目_逐字);
					this.BTNSubSection02.BackgroundImage = ((iSubSecType == 1) ? belnodex.Properties.Resources.线式阅读栏目_意群_1 : belnodex.Properties.Resources.线式阅读栏目_意群);
					this.BTNSubSection03.BackgroundImage = ((iSubSecType == 2) ? belnodex.Properties.Resources.线式阅读栏目_半行_1 : belnodex.Properties.Resources.线式阅读栏目_半行);
					this.BTNSubSection04.BackgroundImage = ((iSubSecType == 3) ? belnodex.Properties.Resources.线式阅读栏目_一行_1 : belnodex.Properties.Resources.线式阅读栏目_一行);
					break;
                case 6:
                    this.BTNSubSection01.BackgroundImage = ((iSubSecType == 0) ? belnodex.Properties.Resources.块式阅读栏目_3个半行_1 : belnodex.Properties.Resources.块式阅读栏目_3个半行);
					this.BTNSubSection02.BackgroundImage = ((iSubSecType == 1) ? belnodex.Properties.Resources.块式阅读栏目_5个半行_1 : belnodex.Properties.Resources.块式阅读栏目_5个半行);
					this.BTNSubSection03.BackgroundImage = ((iSubSecType == 2) ? belnodex.Properties.Resources.块式阅读栏目_3行_1 : belnodex.Properties.Resources.块式阅读栏目_3行);
					this.BTNSubSection04.BackgroundImage = ((iSubSecType == 3) ? belnodex.Properties.Resources.块式阅读栏目_5行_1 : belnodex.Properties.Resources.块式阅读栏目_5行);
					break;
            }
        }
        
        /// <summary>
        /// Sets the summary picture for the current section; an index outside 0 to 6 leaves the
        /// previous image in place.
        /// </summary>
        private void SetSubSectionSummary() {
            switch (this.iSectionType) {
                case 0:
                    this.SectionSummaryPBX.Image = belnodex.Properties.Resources.注意力栏目_注意力栏目;
                    break;
                case 1:
                    this.SectionSummaryPBX.Image = belnodex.Properties.Resources.眼肌栏目_眼肌栏目;
                    break;
                case 2:
                    this.SectionSummaryPBX.Image = belnodex.Properties.Resources.消音栏目_消音栏目;
                    break;
                case 3:
                    this.SectionSummaryPBX.Image = belnodex.Properties.Resources.视幅栏目_视幅栏目;
                    break;
                case 4:
                    this.SectionSummaryPBX.Image = belnodex.Properties.Resources.节奏栏目_节奏栏目;
                    break;
                case 5:
                    this.SectionSummaryPBX.Image = belnodex.Properties.Resources.线式阅读栏目_线式阅读栏目;
                    break;
                case 6:
                    this.SectionSummaryPBX.Image = belnodex.Properties.Resources.块式阅读栏目_块式阅读栏目;
                    break;
            }
        }
        
        /// <summary>
        /// Puts the current section's top button back to its plain image. It touches only that one
        /// button, so callers must run it before changing iSectionType; otherwise the old button
        /// would stay highlighted.
        /// </summary>
        private void RevertSectionImage() {
            switch (this.iSectionType) {
                case 0:
                    this.SectionButton01.BackgroundImage = belnodex.Properties.Resources.主界面_栏目_01注意力训练X1;
                    break;
                case 1:
                    this.SectionButton02.BackgroundImage = belnodex.Properties.Resources.主界面_栏目_02眼肌训练X1;
                    break;
                case 2:
                    this.SectionButton03.BackgroundImage = belnodex.Properties.Resources.主界面_栏目_03消音训练X1;
                    break;
                case 3:
                    this.SectionButton04.BackgroundImage = belnodex.Properties.Resources.主界面_栏目_04视幅训练X1;
                    break;
                case 4:
                    this.SectionButton05.BackgroundImage = belnodex.Properties.Resources.主界面_栏目_05节奏训练X1;
                    break;
                case 5:
                    this.SectionButton06.BackgroundImage = belnodex.Properties.Resources.主界面_栏目_06线式阅读X2;
                    break;
                case 6:
                    this.SectionButton07.BackgroundImage = belnodex.Properties.Resources.主界面_栏目_07块式阅读X1;
                    break;
            }
        }
        
        /// <summary>
        /// Applies the highlighted image to the current section's top button; this pairs with
        /// RevertSectionImage, which undoes it.
        /// </summary>
        private void SetSectionImage() {
            switch (this.iSectionType) {
                case 0:
                    this.SectionButton01.BackgroundImage = belnodex.Properties.Resources.主界面_栏目_01注意力训练Y2;
                    break;
                case 1:
                    this.SectionButton02.BackgroundImage = belnodex.Properties.Resources.主界面_栏目_02眼肌训练Y1;
                    break;
                case 2:
                    this.SectionButton03.BackgroundImage = belnodex.Properties.Resources.主界面_栏目_03消音训练Y1;
                    break;
                case 3:
                    this.SectionButton04.BackgroundImage = belnodex.Properties.Resources.主界面_栏目_04视幅训练Y2;
                    break;
                case 4:
                    this.SectionButton05.BackgroundImage = belnodex.Properties.Resources.主界面_栏目_05节奏训练Y1;
                    break;
                case 5:
                    this.SectionButton06.BackgroundImage = belnodex.Properties.Resources.主界面_栏目_06线式阅读Y1;
                    break;
                case 6:
                    this.SectionButton07.BackgroundImage = belnodex.Properties.Resources.主界面_栏目_07块式阅读Y1;
                    break;
            }
        }
        
        /// <summary>
        /// Each of the seven SecBtn handlers follows the same steps for its own index. Re-selecting
        /// the current section does nothing. Otherwise the old button is un-highlighted while
        /// iSectionType still holds the old value, then both indexes change, the panels refresh,
        /// and the new button is highlighted. Layout is suspended around all of this so the control
        /// changes are applied as one batch.
        /// </summary>
        private void SecBtn1_Click(object sender, System.EventArgs e) {
            if ((this.iSectionType != 0)) {
                this.SuspendLayout();
                this.RevertSectionImage();
                this.iSectionType = 0;
				this.iSubSecType = 0;
                this.SetSubSectionInfo();
                this.SetSectionImage();
                this.ResumeLayout();
            }
        }
        
        private void SecBtn2_Click(object sender, System.EventArgs e) {
            if ((this.iSectionType != 1)) {
                this.SuspendLayout();
                this.RevertSectionImage();
                this.iSectionType = 1;
				this.iSubSecType = 0;
                this.SetSubSectionInfo();
                this.SetSectionImage();
                this.ResumeLayout();
            }
        }
        
        private void SecBtn3_Click(object sender, System.EventArgs e) {
            if ((this.iSectionType != 2)) {
                this.SuspendLayout();
                this.RevertSectionImage();
                this.iSectionType = 2;
				this.iSubSecType = 0;
                this.SetSubSectionInfo();
                this.SetSectionImage();
                this.ResumeLayout();
            }
        }
        
        private void SecBtn4_Click(object sender, System.EventArgs e) {
            if ((this.iSectionType != 3)) {
                this.SuspendLayout();
                this.RevertSectionImage();
                this.iSectionType = 3;
				this.iSubSecType = 0;
                this.SetSubSectionInfo();
                this.SetSectionImage();
                this.ResumeLayout();
            }
        }
        
        private void SecBtn5_Click(object sender, System.EventArgs e) {
            if ((this.iSectionType != 4)) {
                this.SuspendLayout();
                this.RevertSectionImage();
                this.iSectionType = 4;
				this.iSubSecType = 0;
                this.SetSubSectionInfo();
                this.SetSectionImage();
                this.ResumeLayout();
            }
        }
        
        private void SecBtn6_Click(object sender, System.EventArgs e) {
            if ((this.iSectionType != 5)) {
                this.SuspendLayout();
                this.RevertSectionImage();
                this.iSectionType = 5;
				this.iSubSecType = 0;
                this.SetSubSectionInfo();
                this.SetSectionImage();
                this.ResumeLayout();
            }
        }
        
        private void SecBtn7_Click(object sender, System.EventArgs e) {
            if ((this.iSectionType != 6)) {
                this.SuspendLayout();
                this.RevertSectionImage();
                this.iSectionType = 6;
				this.iSubSecType = 0;
                this.SetSubSectionInfo();
                this.SetSectionImage();
                this.ResumeLayout();
            }
        }
        
        /// <summary>
        /// The four SubSecPBox handlers set the subsection index and redraw the subsection buttons
        /// and the detail image. Selecting the already-current subsection is skipped, which stops
        /// repeated hover events from re-assigning the same images.
        /// </summary>
        private void SubSecPBox1_Click(object sender, System.EventArgs e) {
            if ((this.iSubSecType != 0)) {
                this.iSubSecType = 0;
                this.SetSubSecDetailInfo();
            }
        }
        
        private void SubSecPBox2_Click(object sender, System.EventArgs e) {
            if ((this.iSubSecType != 1)) {
                this.iSubSecType = 1;
                this.SetSubSecDetailInfo();
            }
        }
        
        private void SubSecPBox3_Click(object sender, System.EventArgs e) {
            if ((this.iSubSecType != 2)) {
                this.iSubSecType = 2;
                this.SetSubSecDetailInfo();
            }
        }
        
        private void SubSecPBox4_Click(object sender, System.EventArgs e) {
            if ((this.iSubSecType != 3)) {
                this.iSubSecType = 3;
                this.SetSubSecDetailInfo();
            }
        }
        
        /// <summary>
        /// A full refresh for a new section: the summary first, then the subsection buttons and the
        /// detail image, all derived from the current indexes.
        /// </summary>
        private void SetSubSectionInfo() {
            this.SetSubSectionSummary();
            this.SetSubSecDetailInfo();
        }
        
        /// <summary>
        /// Redraws the four subsection buttons first, then chooses the detail image for the section
        /// and subsection pair. In section 0, subsections 1 to 3 share one image. In section 5,
        /// subsections 2 and 3 share one. The other sections have a separate image for each
        /// subsection. A pair with no matching case keeps whatever detail image was shown before.
        /// </summary>
        private void SetSubSecDetailInfo() {
            this.SetSubSectionImage();
            switch (this.iSectionType) {
                case 0:
                    switch (this.iSubSecType) {
                        case 0:
                            this.SubSectionDetailPBX.BackgroundImage = belnodex.Properties.Resources.注意力栏目_集中力文字;
                            return;
                        case 1:
                        case 2:
                        case 3:
                            this.SubSectionDetailPBX.BackgroundImage = belnodex.Properties.Resources.注意力栏目_一点凝视文字;
                            return;
                    }
                    break;
                case 1:
                    switch (this.iSubSecType) {
                        case 0:
                            this.SubSectionDetailPBX.BackgroundImage = belnodex.Properties.Resources.眼肌栏目_视点移动文字;
                            return;
                        case 1:
                            this.SubSectionDetailPBX.BackgroundImage = belnodex.Properties.Resources.眼肌栏目_左右移动文字;
                            return;
                        case 2:
                            this.SubSectionDetailPBX.BackgroundImage = belnodex.Properties.Resources.眼肌栏目_上下移动文字;
                            return;
                        case 3:
                            this.SubSectionDetailPBX.BackgroundImage = belnodex.Properties.Resources.眼肌栏目_对角线移动文字;
                            return;
                    }
                    break;
                case 2:
                    switch (this.iSubSecType) {
                        case 0:
                            this.SubSectionDetailPBX.BackgroundImage = belnodex.Properties.Resources.消音栏目_3圆文字;
                            return;
                        case 1:
                            this.SubSectionDetailPBX.BackgroundImage = belnodex.Properties.Resources.消音栏目_6圆文字;
                            return;
                        case 2:
                            this.SubSectionDetailPBX.BackgroundImage = belnodex.Properties.Resources.消音栏目_3记号文字;
                            return;
                        case 3:
                            this.SubSectionDetailPBX.BackgroundImage = belnodex.Properties.Resources.消音栏目_6记号文字;
                            return;
                    }
                    break;
                case 3:
                    switch (this.iSubSecType) {
                        case 0:
                            this.SubSectionDetailPBX.BackgroundImage = belnodex.Properties.Resources.视幅栏目_扩大视幅文字;
                            return;
                        case 1:
                            this.SubSectionDetailPBX.BackgroundImage = belnodex.Properties.Resources.视幅栏目_视幅范围文字;
                            return;
                        case 2:
                            this.SubSectionDetailPBX.BackgroundImage = belnodex.Properties.Resources.视幅栏目_顺时针文字;
                            return;
                        case 3:
                            this.SubSectionDetailPBX.BackgroundImage = belnodex.Properties.Resources.视幅栏目_逆时针文字;
                            return;
                    }
                    break;
                case 4:
                    switch (this.iSubSecType) {
                        case 0:
                            this.SubSectionDetailPBX.BackgroundImage = belnodex.Properties.Resources.节奏栏目_方框文字;
                            return;
                        case 1:
                            this.SubSectionDetailPBX.BackgroundImage = belnodex.Properties.Resources.节奏栏目_图案文字;
                            return;
                        case 2:
                            this.SubSectionDetailPBX.BackgroundImage = belnodex.Properties.Resources.节奏栏目_繁体字文字;
                            return;
                        case 3:
                            this.SubSectionDetailPBX.BackgroundImage = belnodex.Properties.Resources.节奏栏目_文章文字;
                            return;
                    }
                    break;
                case 5:
                    switch (this.iSubSecType) {
                        case 0:
                            this.SubSectionDetailPBX.BackgroundImage = belnodex.Properties.Resources.线式阅读栏目_逐字文字;
                            return;
                        case 1:
                            this.SubSectionDetailPBX.BackgroundImage = belnodex.Properties.Resources.线式阅读栏目_意群文字;
                            return;
                        case 2:
                        case 3:
                            this.SubSectionDetailPBX.BackgroundImage = belnodex.Properties.Resources.线式阅读栏目_半行及一行文字;
                            return;
                    }
                    break;
                case 6:
                    switch (this.iSubSecType) {
                        case 0:
                            this.SubSectionDetailPBX.BackgroundImage = belnodex.Properties.Resources.块式阅读栏目_3个半行文字;
                            break;
                        case 1:
                            this.SubSectionDetailPBX.BackgroundImage = belnodex.Properties.Resources.块式阅读栏目_5个半行文字;
                            break;
                        case 2:
                            this.SubSectionDetailPBX.BackgroundImage = belnodex.Properties.Resources.块式阅读栏目_3行文章文字;
                            break;
                        case 3:
                            this.SubSectionDetailPBX.BackgroundImage = belnodex.Properties.Resources.块式阅读栏目_5行文章文字;
                            break;
					}
					break;
			}
		}
        
        /// <summary>
        /// Closing this window in any way brings the owner form back, as long as one was supplied.
        /// </summary>
        private void SectionForm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e) {
            if ((this.iMainForm != null)) {
                this.iMainForm.Show();
            }
        }
        
        /// <summary>
        /// The double-click handlers set the subsection without the equality guard, because
        /// training starts either way and the highlight does not need redrawing first.
        /// </summary>
        private void SubSecPBox1_DoubleClick(object sender, System.EventArgs e) {
            this.iSubSecType = 0;
            this.BeginTrain();
        }
        
        private void SubSecPBox2_DoubleClick(object sender, System.EventArgs e) {
            this.iSubSecType = 1;
            this.BeginTrain();
        }
        
        private void SubSecPBox3_DoubleClick(object sender, System.EventArgs e) {
            this.iSubSecType = 2;
            this.BeginTrain();
        }
        
        private void SubSecPBox4_DoubleClick(object sender, System.EventArgs e) {
            this.iSubSecType = 3;
            this.BeginTrain();
        }
        
        /// <summary>
        /// Sections 5 and 6 need a text file. The user is asked for one, and if the dialog is
        /// cancelled the method returns before hiding the form, so nothing else happens. When a
        /// file is chosen, its path is written to the registry before training begins. The training
        /// form receives -1, both indexes and this form as its arguments.
        /// </summary>
        private void BeginTrain() {
			if ((this.iSectionType == 5) || (this.iSectionType == 6)) {
                this.MainTextFileName = "";
                this.SetMainTextFileName();
                if ((this.MainTextFileName.Length > 0)) {
                    JYFRegistry.WriteRegistryForMainTextFileName(this.MainTextFileName);
				}
				else  {
                    return;
				}
			}
			
			// The form is hidden before the modal training window opens. ShowDialog blocks here
			// until that window closes, and a closed modal window is only hidden, so it is
			// disposed here.
			this.Hide();
			TrainReadForm trainForm = new TrainReadForm(-1, this.iSectionType, this.iSubSecType, this);
			if ((trainForm != null) && !trainForm.IsDisposed)
				trainForm.ShowDialog();
			trainForm.Dispose();
			
			
		}
        
        /// <summary>
        /// Asks for confirmation with this form hidden. OK goes on to BeginTrain; any other result
        /// shows this form again.
        /// </summary>
        private void QueryForTrain() {
            this.Hide();
            QueryForBeginForm queryForm = new QueryForBeginForm();
            if ((queryForm.ShowDialog() == System.Windows.Forms.DialogResult.OK))
				this.BeginTrain();
			else  {
                base.Show();
			}
			
		}
        
        /// <summary>
        /// The handlers from here on only forward to the SecBtn and SubSecPBox handlers, so a click
        /// and a mouse-enter on matching controls have the same effect. Hovering alone is enough to
        /// change the selection.
        /// </summary>
        private void SubSection1_Click(object sender, System.EventArgs e) {
            this.SubSecPBox1_Click(sender, e);
        }
        
        private void BTNBegin_Click(object sender, System.EventArgs e) {
            this.BeginTrain();
        }
        
        private void SubSectionInfo1_Click(object sender, System.EventArgs e) {
            this.SubSecPBox1_Click(sender, e);
        }
        
        private void SubSection2_Click(object sender, System.EventArgs e) {
            this.SubSecPBox2_Click(sender, e);
        }
        
        private void SubSectionInfo2_Click(object sender, System.EventArgs e) {
            this.SubSecPBox2_Click(sender, e);
        }
        
        private void SubSection3_Click(object sender, System.EventArgs e) {
            this.SubSecPBox3_Click(sender, e);
        }
        
        private void SubSectionInfo3_Click(object sender, System.EventArgs e) {
            this.SubSecPBox3_Click(sender, e);
        }
        
        private void SubSection4_Click(object sender, System.EventArgs e) {
            this.SubSecPBox4_Click(sender, e);
        }
        
        private void SubSectionInfo4_Click(object sender, System.EventArgs e) {
            this.SubSecPBox4_Click(sender, e);
        }
        
        /// <summary>
        /// By C# operator precedence, the condition matches Ctrl+C, or the V or A key with or
        /// without Ctrl. A match is passed to the form's own key-down handling and then marked
        /// handled, so the text box does not act on it.
        /// </summary>
        private void richTextBox1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            if (((((e.Control 
                        && (e.KeyCode == System.Windows.Forms.Keys.C)) 
                        || (e.KeyCode == System.Windows.Forms.Keys.V)) 
                        || (e.KeyCode == System.Windows.Forms.Keys.A)))) {
                base.OnKeyDown(e);
                e.Handled = true;
            }
        }
        
        private void SubSecPBox1_MouseEnter(object sender, System.EventArgs e) {
            this.SubSecPBox1_Click(sender, e);
        }
        
        private void SubSection1_MouseEnter(object sender, System.EventArgs e) {
            this.SubSecPBox1_Click(sender, e);
        }
        
        private void SubSectionInfo1_MouseEnter(object sender, System.EventArgs e) {
            this.SubSecPBox1_Click(sender, e);
        }
        
        private void SubSecPBox2_MouseEnter(object sender, System.EventArgs e) {
            this.SubSecPBox2_Click(sender, e);
        }
        
        private void SubSection2_MouseEnter(object sender, System.EventArgs e) {
            this.SubSecPBox2_Click(sender, e);
        }
        
        private void SubSectionInfo2_MouseEnter(object sender, System.EventArgs e) {
            this.SubSecPBox2_Click(sender, e);
        }
        
        private void SubSecPBox3_MouseEnter(object sender, System.EventArgs e) {
            this.SubSecPBox3_Click(sender, e);
        }
        
        private void SubSection3_MouseEnter(object sender, System.EventArgs e) {
            this.SubSecPBox3_Click(sender, e);
        }
        
        private void SubSectionInfo3_MouseEnter(object sender, System.EventArgs e) {
            this.SubSecPBox3_Click(sender, e);
        }
        
        private void SubSecPBox4_MouseEnter(object sender, System.EventArgs e) {
            this.SubSecPBox4_Click(sender, e);
        }
        
        private void SubSection4_MouseEnter(object sender, System.EventArgs e) {
            this.SubSecPBox4_Click(sender, e);
        }
        
        private void SubSectionInfo4_MouseEnter(object sender, System.EventArgs e) {
            this.SubSecPBox4_Click(sender, e);
        }
        
        private void BTNSubSection01_Click(object sender, System.EventArgs e) {
            this.SubSecPBox1_Click(sender, e);
        }
        
        private void BTNSubSection02_Click(object sender, System.EventArgs e) {
            this.SubSecPBox2_Click(sender, e);
        }
        
        private void BTNSubSection03_Click(object sender, System.EventArgs e) {
            this.SubSecPBox3_Click(sender, e);
        }
        
        private void BTNSubSection04_Click(object sender, System.EventArgs e) {
            this.SubSecPBox4_Click(sender, e);
        }
        
        /// <summary>
        /// Hovering over a section button switches to that section at once, including resetting the
        /// subsection to 0, through the same guarded path as a click.
        /// </summary>
        private void SecBtn1_MouseEnter(object sender, System.EventArgs e) {
            this.SecBtn1_Click(sender, e);
        }
        
        private void SecBtn2_MouseEnter(object sender, System.EventArgs e) {
            this.SecBtn2_Click(sender, e);
        }
        
        private void SecBtn3_MouseEnter(object sender, System.EventArgs e) {
            this.SecBtn3_Click(sender, e);
        }
        
        private void SecBtn4_MouseEnter(object sender, System.EventArgs e) {
            this.SecBtn4_Click(sender, e);
        }
        
        private void SecBtn5_MouseEnter(object sender, System.EventArgs e) {
            this.SecBtn5_Click(sender, e);
        }
        
        private void SecBtn6_MouseEnter(object sender, System.EventArgs e) {
            this.SecBtn6_Click(sender, e);
        }
        
        private void SecBtn7_MouseEnter(object sender, System.EventArgs e) {
            this.SecBtn7_Click(sender, e);
        }
        
        private void BTNSubSection01_MouseEnter(object sender, System.EventArgs e) {
            this.SubSecPBox1_Click(sender, e);
        }
        
        private void BTNSubSection02_MouseEnter(object sender, System.EventArgs e) {
            this.SubSecPBox2_Click(sender, e);
        }
        
        private void BTNSubSection03_MouseEnter(object sender, System.EventArgs e) {
            this.SubSecPBox3_Click(sender, e);
        }
        
        private void BTNSubSection04_MouseEnter(object sender, System.EventArgs e) {
            this.SubSecPBox4_Click(sender, e);
        }
        
        /// <summary>
        /// Returns the path from the most recent file prompt, or an empty string when the last
        /// prompt was cancelled.
        /// </summary>
        public string GetMainTextFileName() {
            return this.MainTextFileName;
        }
        
        /// <summary>
        /// Opens a file dialog in the application's start-up folder that lists only .txt files. The
        /// field is set only when the user confirms with a non-empty name. On cancel the field
        /// keeps its old value, which is why BeginTrain empties it first.
        /// </summary>
        public void SetMainTextFileName() {
            System.Windows.Forms.OpenFileDialog openDialog = new System.Windows.Forms.OpenFileDialog();
            openDialog.InitialDirectory = System.Windows.Forms.Application.StartupPath + "\\";
            openDialog.DefaultExt = "*.txt";
            openDialog.Filter = "TEXT Files|*.txt";
            if (((openDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK) 
                        && (openDialog.FileName.Length > 0))) {
                this.MainTextFileName = openDialog.FileName;
            }
        }
        
        /// <summary>
        /// Disposes the components container when there is one, then lets the base form release its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if ((disposing && (this.components != null))) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Builds the controls with their first images, positions and event wiring. Each button has
        /// both Click and MouseEnter wired. Positions, sizes and most images set here are replaced
        /// on Load by SetSizeAgain, SetLocationAgain and the image refresh methods, so the values
        /// that take effect after loading are the ones in those methods.
        /// </summary>
        private void InitializeComponent() {
            this.BTNSubSection04 = new NoFocusCueButton();
            this.BTNSubSection03 = new NoFocusCueButton();
            this.BTNSubSection02 = new NoFocusCueButton();
            this.BTNSubSection01 = new NoFocusCueButton();
            this.SectionSummaryPBX = new System.Windows.Forms.PictureBox();
            this.BTNBegin = new NoFocusCueButton();
            this.SectionButton07 = new NoFocusCueButton();
            this.SectionButton06 = new NoFocusCueButton();
            this.SectionButton05 = new NoFocusCueButton();
            this.SectionButton04 = new NoFocusCueButton();
            this.SectionButton03 = new NoFocusCueButton();
            this.SectionButton02 = new NoFocusCueButton();
            this.SectionButton01 = new NoFocusCueButton();
            this.SubSectionDetailPBX = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.SectionSummaryPBX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubSectionDetailPBX)).BeginInit();
            this.SuspendLayout();
            // 
            // BTNSubSection04
            // 
            this.BTNSubSection04.BackgroundImage = belnodex.Properties.Resources.图01_04x;
            this.BTNSubSection04.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.BTNSubSection04.FlatAppearance.BorderSize = 0;
            this.BTNSubSection04.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTNSubSection04.Font = new System.Drawing.Font("SimSun", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BTNSubSection04.ForeColor = System.Drawing.Color.Blue;
            this.BTNSubSection04.Location = new System.Drawing.Point(8, 378);
            this.BTNSubSection04.Name = "BTNSubSection04";
            this.BTNSubSection04.Size = new System.Drawing.Size(360, 73);
            this.BTNSubSection04.TabIndex = 51;
            this.BTNSubSection04.UseVisualStyleBackColor = true;
            this.BTNSubSection04.Click += new System.EventHandler(this.BTNSubSection04_Click);
            this.BTNSubSection04.MouseEnter += new System.EventHandler(this.BTNSubSection04_MouseEnter);
            // 
            // BTNSubSection03
            // 
            this.BTNSubSection03.BackgroundImage = belnodex.Properties.Resources.图01_03x;
            this.BTNSubSection03.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.BTNSubSection03.FlatAppearance.BorderSize = 0;
            this.BTNSubSection03.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTNSubSection03.Font = new System.Drawing.Font("SimSun", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BTNSubSection03.ForeColor = System.Drawing.Color.Blue;
            this.BTNSubSection03.Location = new System.Drawing.Point(8, 305);
            this.BTNSubSection03.Name = "BTNSubSection03";
            this.BTNSubSection03.Size = new System.Drawing.Size(360, 73);
            this.BTNSubSection03.TabIndex = 50;
            this.BTNSubSection03.UseVisualStyleBackColor = true;
            this.BTNSubSection03.Click += new System.EventHandler(this.BTNSubSection03_Click);
            this.BTNSubSection03.MouseEnter += new System.EventHandler(this.BTNSubSection03_MouseEnter);
            // 
            // BTNSubSection02
            // 
            this.BTNSubSection02.BackgroundImage = belnodex.Properties.Resources.图01_02x;
            this.BTNSubSection02.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.BTNSubSection02.FlatAppearance.BorderSize = 0;
            this.BTNSubSection02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTNSubSection02.Font = new System.Drawing.Font("SimSun", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BTNSubSection02.ForeColor = System.Drawing.Color.Blue;
            this.BTNSubSection02.Location = new System.Drawing.Point(8, 232);
            this.BTNSubSection02.Name = "BTNSubSection02";
            this.BTNSubSection02.Size = new System.Drawing.Size(360, 73);
            this.BTNSubSection02.TabIndex = 49;
            this.BTNSubSection02.UseVisualStyleBackColor = true;
            this.BTNSubSection02.Click += new System.EventHandler(this.BTNSubSection02_Click);
            this.BTNSubSection02.MouseEnter += new System.EventHandler(this.BTNSubSection02_MouseEnter);
            // 
            // BTNSubSection01
            // 
            this.BTNSubSection01.BackgroundImage = belnodex.Properties.Resources.新注意力Apr22_注意力;
            this.BTNSubSection01.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.BTNSubSection01.FlatAppearance.BorderSize = 0;
            this.BTNSubSection01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTNSubSection01.Font = new System.Drawing.Font("SimSun", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BTNSubSection01.ForeColor = System.Drawing.Color.Blue;
            this.BTNSubSection01.Location = new System.Drawing.Point(8, 159);
            this.BTNSubSection01.Name = "BTNSubSection01";
            this.BTNSubSection01.Size = new System.Drawing.Size(360, 73);
            this.BTNSubSection01.TabIndex = 48;
            this.BTNSubSection01.UseVisualStyleBackColor = true;
            this.BTNSubSection01.Click += new System.EventHandler(this.BTNSubSection01_Click);
            this.BTNSubSection01.MouseEnter += new System.EventHandler(this.BTNSubSection01_MouseEnter);
            // 
            // SectionSummaryPBX
            // 
            this.SectionSummaryPBX.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.SectionSummaryPBX.Image = belnodex.Properties.Resources.集中力栏目按钮替换_集中力_1;
            this.SectionSummaryPBX.Location = new System.Drawing.Point(8, 84);
            this.SectionSummaryPBX.Name = "SectionSummaryPBX";
            this.SectionSummaryPBX.Size = new System.Drawing.Size(360, 62);
            this.SectionSummaryPBX.TabIndex = 43;
            this.SectionSummaryPBX.TabStop = false;
            // 
            // BTNBegin
            // 
            this.BTNBegin.BackgroundImage = belnodex.Properties.Resources.栏目界面_启动按钮切片;
            this.BTNBegin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BTNBegin.FlatAppearance.BorderSize = 0;
            this.BTNBegin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTNBegin.Location = new System.Drawing.Point(676, 446);
            this.BTNBegin.Name = "BTNBegin";
            this.BTNBegin.Size = new System.Drawing.Size(50, 51);
            this.BTNBegin.TabIndex = 41;
            this.BTNBegin.UseVisualStyleBackColor = true;
            this.BTNBegin.Click += new System.EventHandler(this.BTNBegin_Click);
            // 
            // SectionButton07
            // 
            this.SectionButton07.BackgroundImage = belnodex.Properties.Resources.主界面_栏目_07块式阅读X1;
            this.SectionButton07.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.SectionButton07.FlatAppearance.BorderSize = 0;
            this.SectionButton07.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SectionButton07.Font = new System.Drawing.Font("SimSun", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SectionButton07.Location = new System.Drawing.Point(487, 10);
            this.SectionButton07.Name = "SectionButton07";
            this.SectionButton07.Size = new System.Drawing.Size(71, 68);
            this.SectionButton07.TabIndex = 13;
            this.SectionButton07.UseVisualStyleBackColor = true;
            this.SectionButton07.Click += new System.EventHandler(this.SecBtn7_Click);
            this.SectionButton07.MouseEnter += new System.EventHandler(this.SecBtn7_MouseEnter);
            // 
            // SectionButton06
            // 
            this.SectionButton06.BackgroundImage = belnodex.Properties.Resources.主界面_栏目_06线式阅读X2;
            this.SectionButton06.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.SectionButton06.FlatAppearance.BorderSize = 0;
            this.SectionButton06.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SectionButton06.Font = new System.Drawing.Font("SimSun", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SectionButton06.Location = new System.Drawing.Point(407, 10);
            this.SectionButton06.Name = "SectionButton06";
            this.SectionButton06.Size = new System.Drawing.Size(71, 68);
            this.SectionButton06.TabIndex = 12;
            this.SectionButton06.UseVisualStyleBackColor = true;
            this.SectionButton06.Click += new System.EventHandler(this.SecBtn6_Click);
            this.SectionButton06.MouseEnter += new System.EventHandler(this.SecBtn6_MouseEnter);
            // 
            // SectionButton05
            // 
            this.SectionButton05.BackgroundImage = belnodex.Properties.Resources.主界面_栏目_05节奏训练X2;
            this.SectionButton05.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.SectionButton05.FlatAppearance.BorderSize = 0;
            this.SectionButton05.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SectionButton05.Font = new System.Drawing.Font("SimSun", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SectionButton05.Location = new System.Drawing.Point(327, 10);
            this.SectionButton05.Name = "SectionButton05";
            this.SectionButton05.Size = new System.Drawing.Size(71, 68);
            this.SectionButton05.TabIndex = 11;
            this.SectionButton05.UseVisualStyleBackColor = true;
            this.SectionButton05.Click += new System.EventHandler(this.SecBtn5_Click);
            this.SectionButton05.MouseEnter += new System.EventHandler(this.SecBtn5_MouseEnter);
            // 
            // SectionButton04
            // 
            this.SectionButton04.BackgroundImage = belnodex.Properties.Resources.主界面_栏目_04视幅训练X1;
            this.SectionButton04.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.SectionButton04.FlatAppearance.BorderSize = 0;
            this.SectionButton04.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SectionButton04.Font = new System.Drawing.Font("SimSun", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SectionButton04.Location = new System.Drawing.Point(247, 10);
            this.SectionButton04.Name = "SectionButton04";
            this.SectionButton04.Size = new System.Drawing.Size(71, 68);
            this.SectionButton04.TabIndex = 10;
            this.SectionButton04.UseVisualStyleBackColor = true;
            this.SectionButton04.Click += new System.EventHandler(this.SecBtn4_Click);
            this.SectionButton04.MouseEnter += new System.EventHandler(this.SecBtn4_MouseEnter);
            // 
            // SectionButton03
            // 
            this.SectionButton03.BackgroundImage = belnodex.Properties.Resources.主界面_栏目_03消音训练X1;
            this.SectionButton03.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.SectionButton03.FlatAppearance.BorderSize = 0;
            this.SectionButton03.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SectionButton03.Font = new System.Drawing.Font("SimSun", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SectionButton03.Location = new System.Drawing.Point(167, 10);
            this.SectionButton03.Name = "SectionButton03";
            this.SectionButton03.Size = new System.Drawing.Size(71, 68);
            this.SectionButton03.TabIndex = 9;
            this.SectionButton03.UseVisualStyleBackColor = true;
            this.SectionButton03.Click += new System.EventHandler(this.SecBtn3_Click);
            this.SectionButton03.MouseEnter += new System.EventHandler(this.SecBtn3_MouseEnter);
            // 
            // SectionButton02
            // 
            this.SectionButton02.BackgroundImage = belnodex.Properties.Resources.主界面_栏目_02眼肌训练X1;
            this.SectionButton02.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.SectionButton02.FlatAppearance.BorderSize = 0;
            this.SectionButton02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SectionButton02.Font = new System.Drawing.Font("SimSun", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SectionButton02.Location = new System.Drawing.Point(87, 10);
            this.SectionButton02.Name = "SectionButton02";
            this.SectionButton02.Size = new System.Drawing.Size(71, 68);
            this.SectionButton02.TabIndex = 8;
            this.SectionButton02.UseVisualStyleBackColor = true;
            this.SectionButton02.Click += new System.EventHandler(this.SecBtn2_Click);
            this.SectionButton02.MouseEnter += new System.EventHandler(this.SecBtn2_MouseEnter);
            // 
            // SectionButton01
            // 
            this.SectionButton01.BackgroundImage = belnodex.Properties.Resources.主界面_栏目_01注意力训练X1;
            this.SectionButton01.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.SectionButton01.FlatAppearance.BorderSize = 0;
            this.SectionButton01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SectionButton01.Font = new System.Drawing.Font("SimSun", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SectionButton01.Location = new System.Drawing.Point(7, 10);
            this.SectionButton01.Name = "SectionButton01";
            this.SectionButton01.Size = new System.Drawing.Size(71, 68);
            this.SectionButton01.TabIndex = 7;
            this.SectionButton01.UseVisualStyleBackColor = true;
            this.SectionButton01.Click += new System.EventHandler(this.SecBtn1_Click);
            this.SectionButton01.MouseEnter += new System.EventHandler(this.SecBtn1_MouseEnter);
            // 
            // SubSectionDetailPBX
            // 
            this.SubSectionDetailPBX.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.SubSectionDetailPBX.Location = new System.Drawing.Point(374, 156);
            this.SubSectionDetailPBX.Name = "SubSectionDetailPBX";
            this.SubSectionDetailPBX.Size = new System.Drawing.Size(415, 356);
            this.SubSectionDetailPBX.TabIndex = 52;
            this.SubSectionDetailPBX.TabStop = false;
            // 
            // SectionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.BackgroundImage = belnodex.Properties.Resources.栏目背景_apr22;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(798, 555);
            this.Controls.Add(this.BTNSubSection04);
            this.Controls.Add(this.BTNSubSection03);
            this.Controls.Add(this.BTNSubSection02);
            this.Controls.Add(this.BTNSubSection01);
            this.Controls.Add(this.SectionSummaryPBX);
            this.Controls.Add(this.BTNBegin);
            this.Controls.Add(this.SectionButton07);
            this.Controls.Add(this.SectionButton06);
            this.Controls.Add(this.SectionButton05);
            this.Controls.Add(this.SectionButton04);
            this.Controls.Add(this.SectionButton03);
            this.Controls.Add(this.SectionButton02);
            this.Controls.Add(this.SectionButton01);
            this.Controls.Add(this.SubSectionDetailPBX);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SectionForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "逍遥快速阅读训练软件";
            this.Load += new System.EventHandler(this.SectionForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SectionForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.SectionSummaryPBX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubSectionDetailPBX)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
