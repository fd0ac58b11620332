/*
 * Shows one of three relaxation-training screens, chosen by an integer type, with a full-width top
 * button that closes it. The constructor picks the background image from the type and hides the
 * text box, and SetText holds the matching instruction text for each type. Load forces the fixed
 * 804x555 layout. When the form closes, FormClosed shows the stored main form again, so the main
 * form reappears whenever this screen is dismissed.
 */
using System;
using System.Windows.Forms;

namespace belnodex
{
    public partial class NoteForm : Form
    {
        /// <summary>
        /// Selects both the background in the constructor and the text in SetText: 0 is breathing,
        /// 1 is body relaxation and 2 is mental relaxation.
        /// </summary>
        int  iNoteType;
        /// <summary>
        /// The form to show again on close. It may be null, in which case closing shows nothing.
        /// </summary>
        MainForm iMainForm;
        public NoteForm(int aNoteType, MainForm aMainForm)
        {
            iNoteType = aNoteType;
            iMainForm = aMainForm;
            InitializeComponent();
            // The instruction text box starts hidden, so the screen shows only the background
            // image and the button.
            richTextBox1.Visible = false;
            // Types outside 0 to 2 match no case and keep the designer's background, which is the
            // same image as type 2. For example, aNoteType 3 looks like the mental-relaxation
            // screen.
            switch (aNoteType)
            {
                case 0:
                    this.BackgroundImage = global::belnodex.Properties.Resources.主界面_腹式呼吸训练;
                    break;
                case 1:
                    this.BackgroundImage = global::belnodex.Properties.Resources.主界面_身体放松;
                    break;
                case 2:
                    this.BackgroundImage = global::belnodex.Properties.Resources.主界面_心理放松;
                    break;
            }
        }

        private void SetText()
        {
            // Fills the hidden text box from iNoteType with the abdominal breathing guide (0), the
            // body relaxation guide (1) or the mental relaxation guide (2). Any other value gets a
            // short welcome line.
            switch (iNoteType)
            {
                case 0:
                    richTextBox1.Text = "【腹式呼吸训练】\r\n "
            +"\r\n训练时可舒适地坐在椅子上，两脚放平，宽度与肩膀平齐 "
            +"\r\n大腿与小腿成90度，小腿与脚成90度，注意不要使劲让肌肉紧张。 "
            +"\r\n "
            +"\r\n挺直后背，后背离开椅子背10厘米左右 "
            +"\r\n尽量让身体放松、消除肩部、胸、腰、手腕、脚等部位不必要的紧张，不要身体僵硬。 "
            +"\r\n "
            +"\r\n头轻微的向下倾斜，深呼吸三次，嘴唇合拢，舌尖轻轻的靠在上面的牙龈上。 "
            +"\r\n "
            +"\r\n用鼻子慢慢地吸气，感觉气流一直到肚脐下面3厘米处，吸气时腹部鼓起。 "
            +"\r\n注意不要使力，是气顶起来，不是你用力挺起来。 "
            +"\r\n "
            +"\r\n尽量放慢速度用嘴呼气，放松面部肌肉，感觉腹部慢慢的凹下去。 "
            +"\r\n呼气时体会精神集中和身体松弛舒适的感觉，可以感觉到肩膀缓慢的下垂。 "
            +"\r\n "
            +"\r\n呼气后，要感觉还有所吸空气的30％左右空气在腹部存留。 "
            +"\r\n吐气不要全吐了，要感觉还有。切记！ "
            +"\r\n然后用下述方法按次序进行练习。 "
            +"\r\n "
            +"\r\n第一周：吸气4秒；屏气4秒；呼气4秒；屏气4秒； "
            +"\r\n "
            +"\r\n吸气：1、2、3、4； "
            +"\r\n屏气：1、2、3、4； "
            +"\r\n呼气：1、2、3、4； "
            +"\r\n屏气：1、2、3、4； "
            +"\r\n "
            +"\r\n第二周以后：吸气8秒；呼气8秒 "
            +"\r\n "
            +"\r\n吸气：1、2、3、4、5、6、7、8； "
            +"\r\n呼气：1、2、3、4、5、6、7、8； ";
    break;
                case 1:
                    richTextBox1.Text = "肢体放松训练】 "
            +"\r\n "
            +"\r\n让身体的各个部位用力，使其紧张，然后边呼吸边消除各部位的紧张，消除紧张的部位便有松弛的感觉。配合腹式呼吸，可以获得身体的终极放松。 "
            +"\r\n "
            +"\r\n训练方法：舒适地坐在椅子上，两脚放平，宽度与肩膀平齐 "
            +"\r\n大腿与小腿成90度角，小腿与脚成90度角。 "
            +"\r\n挺直后背，后背离开椅子背10厘米左右，保持腹式呼吸。 "
            +"\r\n1、向上伸举两手，伸展全身，全身用力，尽量挺直后背。 "
            +"\r\n   边慢慢呼气，边放下双手，消除全身紧张。重复做一次。 "
            +"\r\n2、把下巴靠近胸部，头左转，然后右转。再左转，再右转。 "
            +"\r\n3、用轻松舒适的姿式闭上眼睛，进行深呼吸，反复三次。 "
            +"\r\n   呼气时要把紧张和废气一同吐出去，使紧张离开你的身体。 "
            +"\r\n   恢复腹式呼吸，要尽量慢慢呼气，同时感觉身体松弛。 "
            +"\r\n4、脚尖和小腿的肌肉绷紧，然后，一边慢慢呼气边消除紧张。 "
            +"\r\n   在感觉肌肉松弛的同时，请在心中默念“真舒服”  "
            +"\r\n5、使臀部紧张，然后边慢慢呼气，边消除紧张。 "
            +"\r\n   体会臀部肌肉松弛后心情舒畅的感觉。 "
            +"\r\n6、使腰部和腹部肌肉紧张。边慢慢呼气，边消除紧张 "
            +"\r\n   体会心情舒畅的感觉。 "
            +"\r\n7、两肩用力向后翘，使胸部和肩部以及后背肌肉紧张 "
            +"\r\n   边慢慢呼气，边消除紧张，请在心中默念“真舒服”。 "
            +"\r\n   体会松弛后的感觉。 "
            +"\r\n8、紧握双拳，让手腕紧张，用足力气。 "
            +"\r\n   然后边慢慢呼气边消除紧张。两手自然下垂，放松。 "
            +"\r\n9、紧闭双眼，咬紧牙齿，闭上双唇，把嘴用力的鼓起来。 "
            +"\r\n10、然后，边轻轻呼气边消除紧张。 "
            +"\r\n   放松面部肌肉，使口、眼周围感到非常放松。 "
            +"\r\n "
            +"\r\n11、从脚尖到头顶连续紧张。脚尖用力，紧紧弯曲。 "
            +"\r\n   然后，从脚尖向上用力，由小腿上升到大腿， "
            +"\r\n   提高到臀部肌肉，使下身肌肉全部紧张。 "
            +"\r\n   收缩腹部，再从胸部向上到后背部用力。 "
            +"\r\n   紧握双手，两腕用力 "
            +"\r\n   抬起下颏，咬紧牙齿，闭紧双眼 "
            +"\r\n   使全身全部紧张。 "
            +"\r\n12、突然消除全身紧张，全部放松。慢慢呼气，体会松弛后的愉快感受。 "
            +"\r\n13、请你把自己从头到脚检查一遍，把没有放松的部位再紧张、放松一下。 "
            +"\r\n14、充分感受到扩展到全身的轻松、舒适，把这种愉快的心情持续下去。 "
            +"\r\n15、最后，闭上眼睛，双手紧握、放松，反复数次 "
            +"\r\n   清晰地感觉手的抓握动作，然后伸开，睁开眼睛。";
    break;
                case 2:
                    richTextBox1.Text = "【心理放松训练】\r\n "
            +"\r\n训练方法：悠闲地坐在椅子上，将衣物宽松。\r\n     轻轻地闭上眼睛，反复五次深呼吸。\r\n \r\n "
            +"\r\n呼吸时，想象自己站地大厦的七楼上。墙壁的颜色是鲜红色的，清楚地看见红墙壁上写着一个白色的“7”字。深呼吸 ，呼气的时候心里说着“7”。穿过鲜红色的走廊，眼前是向下运行自动扶梯。自动扶梯是银色的，没有声音。你悄然地踏上自动扶梯，把手放在扶手上，慢慢地、悠闲地下降。那包围着你的红色静静地向后退去……"
            +"\r\n "
            +"\r\n降到六楼，走出自动扶梯。墙壁的颜色是温暧的橙黄色，清楚地看见墙壁上有个白色的“6”字。深呼吸，呼气时心里默念“6”。边欣赏这橙黄色的温暧，走到下一节自动扶梯前，悄然踏上扶梯，在温暧的橙黄色中缓缓下降。悠闲自在，无忧无虑地下降……"
            +"\r\n "
            +"\r\n降到第五层楼，走出自动扶梯。墙壁的颜色是明亮的黄色，亮黄色的墙壁上有个白色的“5”字。深呼吸，呼气时心里默念“5”。边欣赏这明快的黄色，边来到下一节扶梯前，消然踏上扶梯，缓缓地下降。带着一种被突然放松出来的感觉，心情舒畅地缓缓下降……"
            +"\r\n "
            +"\r\n降到第四层楼，走出自动扶梯。墙壁的颜色是鲜嫩的草绿色，可以清晰地看见草绿色的墙壁上写着一个白色的“4”字。深呼吸，呼气时默念“4”，沉浸在这绿宝石一样透明的绿色之中，来到下节自动扶梯前，消然踏上扶梯，慢慢下降，心中无比的清晰和宁静……"
            +"\r\n "
            +"\r\n降到第三层，走出扶梯。墙壁的颜色是天蓝色，在这蓝色的墙壁上，可以清楚地看见白色的“3”字。深呼吸，呼气时心理默念着“3”。这样贮立一会儿，脑中浮现清爽恬静的自然景象。这种感觉在头上伸延……清澈的蓝天，蔚蓝的大海……完全溶化在大自然之中了，安然得很。"
            +"\r\n "
            +"\r\n在这蓝色的包围中走出自动扶梯。墙壁的颜色是醒目的富贵蓝色，在这深蓝色的墙壁上可以清楚地看见白色的“2”字。深呼吸的时候心中默念着“2”。置身临其境于这浓重的富贵蓝中，心情格外好，全身都感到心情愉快。在深蓝色中慢慢来到下节扶梯前，悄然踏上扶梯，徐徐下降，向更加清幽静谧的方向流去……"
            +"\r\n "
            +"\r\n终于降到一楼，走出自动扶梯。墙上的颜色是发亮的深紫色。在这深紫色的墙壁上可以清楚地看见白色的“1”字。深呼吸，呼气时心里默念“1”。被这发光的深紫色所包围更加心驰神荡，心情异常紧张安宁，身体感觉良好。"
            +"\r\n "
            +"\r\n最后数1、2、3三个数，睁开眼睛，紧张感完全消除了。"
            +"\r\n "
            +"\r\n随着身心的松弛，便出现瞬间的平静反应。主要表现为手掌和腹部发热，额头发凉的感觉，表明大脑在释放α波。在实际感觉中各人是有差异的，也会出现不同于以上感觉的现象。比如，手掌不热，有略为麻木的感觉，或者象没有手一样的感觉，额头有压迫的感觉等。没有出现这些感觉也没有关系。";
    break;
                default:
                    richTextBox1.Text = "欢迎使用逍遥速读软件2011";
                    break;
            }

        }
        
        /// <summary>
        /// Runs after the form has closed, whether through the top button's Close or the window's
        /// close box, so the main form is restored on either path.
        /// </summary>
        private void NoteForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (iMainForm != null)
            {
                iMainForm.Show();
            }
        }

        /// <summary>
        /// Resets the client size and stretches the button across the full 804-pixel width at the
        /// top, undoing any size change made after construction, such as font-based auto-scaling.
        /// </summary>
        private void NoteForm_Load(object sender, EventArgs e)
        {
            this.ClientSize = new System.Drawing.Size(804, 555);
            BtnBackToMain.Location = new System.Drawing.Point(0, 0);
            BtnBackToMain.Size = new System.Drawing.Size(804, 81);
        }

        /// <summary>
        /// Matches Ctrl+C, and also V or A with or without any modifier. For those keys it runs the
        /// form's own OnKeyDown with the same arguments, then marks the key handled. Other keys
        /// pass through unchanged, and the box stays read-only either way.
        /// </summary>
        private void richTextBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.Control == true && e.KeyCode == Keys.C) ||
                (e.KeyCode == Keys.V) ||
                (e.KeyCode == Keys.A))
            {
                base.OnKeyDown(e);
                e.Handled = true;
            }
        }

        private void richTextBox1_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Close raises FormClosed, whose handler brings the main form back.
        /// </summary>
        private void BtnBackToMain_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
