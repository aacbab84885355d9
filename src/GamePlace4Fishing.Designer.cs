using System.Collections.Generic;
using System.Drawing;
namespace MyCard {
    partial class GamePlace4Fishing {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.cbMyCask = new MyCard.CardBrowser();
            this.cbPond = new MyCard.CardBrowser();
            this.gbMyBait = new System.Windows.Forms.GroupBox();
            this.cbMyBait = new MyCard.CardBrowser();
            this.gbMyCask = new System.Windows.Forms.GroupBox();
            this.lbMyCask = new System.Windows.Forms.Label();
            this.llbMyCask = new System.Windows.Forms.LinkLabel();
            this.gbPond = new System.Windows.Forms.GroupBox();
            this.gbCompBait = new System.Windows.Forms.GroupBox();
            this.cbCompBait = new MyCard.CardBrowser();
            this.gbCompCask = new System.Windows.Forms.GroupBox();
            this.cbCompCask = new MyCard.CardBrowser();
            this.lbCompCask = new System.Windows.Forms.Label();
            this.llbCompCask = new System.Windows.Forms.LinkLabel();
            this.groupBoxSender = new System.Windows.Forms.GroupBox();
            this.cbSender = new MyCard.CardBrowser();
            this.lbCardCount = new System.Windows.Forms.Label();
            this.bwPlayerFishing = new System.ComponentModel.BackgroundWorker();
            this.bwPlayerOutcard = new System.ComponentModel.BackgroundWorker();
            this.bwSignControl = new System.ComponentModel.BackgroundWorker();
            this.bwComputerFishing = new System.ComponentModel.BackgroundWorker();
            this.bwComputerOutcard = new System.ComponentModel.BackgroundWorker();
            this.normalCardXLY = new MyCard.NormalCard();
            this.gbRemark = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lbGZ1 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.gbMyBait.SuspendLayout();
            this.gbMyCask.SuspendLayout();
            this.gbPond.SuspendLayout();
            this.gbCompBait.SuspendLayout();
            this.gbCompCask.SuspendLayout();
            this.groupBoxSender.SuspendLayout();
            this.gbRemark.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbMyCask
            // 
            this.cbMyCask.FirstCardLocation = new System.Drawing.Point(0, 10);
            this.cbMyCask.HSpace = 79;
            this.cbMyCask.IsAllowCardOverride = false;
            this.cbMyCask.IsAllowShowWorkCard = false;
            this.cbMyCask.IsFace = false;
            this.cbMyCask.IsMultiSelect = false;
            this.cbMyCask.IsTiled = false;
            this.cbMyCask.Location = new System.Drawing.Point(8, 12);
            this.cbMyCask.Name = "cbMyCask";
            this.cbMyCask.SelectedStyle = MyCard.CardSelectedStyle.None;
            this.cbMyCask.Size = new System.Drawing.Size(71, 106);
            this.cbMyCask.TabIndex = 1;
            this.cbMyCask.VSpace = 104;
            // 
            // cbPond
            // 
            this.cbPond.FirstCardLocation = new System.Drawing.Point(0, 0);
            this.cbPond.HSpace = 120;
            this.cbPond.IsAllowCardOverride = false;
            this.cbPond.IsAllowShowWorkCard = false;
            this.cbPond.IsFace = false;
            this.cbPond.IsMultiSelect = false;
            this.cbPond.IsTiled = false;
            this.cbPond.Location = new System.Drawing.Point(12, 32);
            this.cbPond.Name = "cbPond";
            this.cbPond.SelectedStyle = MyCard.CardSelectedStyle.None;
            this.cbPond.Size = new System.Drawing.Size(502, 207);
            this.cbPond.TabIndex = 3;
            this.cbPond.VSpace = 104;
            // 
            // gbMyBait
            // 
            this.gbMyBait.Controls.Add(this.cbMyBait);
            this.gbMyBait.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gbMyBait.ForeColor = System.Drawing.Color.Black;
            this.gbMyBait.Location = new System.Drawing.Point(14, 444);
            this.gbMyBait.Name = "gbMyBait";
            this.gbMyBait.Size = new System.Drawing.Size(437, 149);
            this.gbMyBait.TabIndex = 10;
            this.gbMyBait.TabStop = false;
            this.gbMyBait.Text = "我的饵料区";
            // 
            // cbMyBait
            // 
            this.cbMyBait.FirstCardLocation = new System.Drawing.Point(0, 10);
            this.cbMyBait.HSpace = 16;
            this.cbMyBait.IsAllowCardOverride = true;
            this.cbMyBait.IsAllowShowWorkCard = true;
            this.cbMyBait.IsFace = false;
            this.cbMyBait.IsMultiSelect = true;
            this.cbMyBait.IsTiled = true;
            this.cbMyBait.Location = new System.Drawing.Point(8, 10);
            this.cbMyBait.Name = "cbMyBait";
            this.cbMyBait.SelectedStyle = MyCard.CardSelectedStyle.Offset;
            this.cbMyBait.Size = new System.Drawing.Size(422, 106);
            this.cbMyBait.TabIndex = 1;
            this.cbMyBait.VSpace = 16;
            // 
            // gbMyCask
            // 
            this.gbMyCask.Controls.Add(this.cbMyCask);
            this.gbMyCask.Controls.Add(this.lbMyCask);
            this.gbMyCask.Controls.Add(this.llbMyCask);
            this.gbMyCask.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gbMyCask.ForeColor = System.Drawing.Color.Black;
            this.gbMyCask.Location = new System.Drawing.Point(461, 444);
            this.gbMyCask.Name = "gbMyCask";
            this.gbMyCask.Size = new System.Drawing.Size(84, 149);
            this.gbMyCask.TabIndex = 11;
            this.gbMyCask.TabStop = false;
            this.gbMyCask.Text = "我的鱼桶";
            // 
            // lbMyCask
            // 
            this.lbMyCask.Location = new System.Drawing.Point(3, 125);
            this.lbMyCask.Name = "lbMyCask";
            this.lbMyCask.Size = new System.Drawing.Size(45, 19);
            this.lbMyCask.TabIndex = 8;
            this.lbMyCask.Text = "100分";
            this.lbMyCask.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // llbMyCask
            // 
            this.llbMyCask.Location = new System.Drawing.Point(47, 126);
            this.llbMyCask.Name = "llbMyCask";
            this.llbMyCask.Size = new System.Drawing.Size(35, 16);
            this.llbMyCask.TabIndex = 7;
            this.llbMyCask.TabStop = true;
            this.llbMyCask.Text = "查看";
            this.llbMyCask.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.llbMyCask.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbMyCask_LinkClicked);
            // 
            // gbPond
            // 
            this.gbPond.Controls.Add(this.cbPond);
            this.gbPond.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gbPond.ForeColor = System.Drawing.Color.Black;
            this.gbPond.Location = new System.Drawing.Point(14, 184);
            this.gbPond.Name = "gbPond";
            this.gbPond.Size = new System.Drawing.Size(533, 254);
            this.gbPond.TabIndex = 12;
            this.gbPond.TabStop = false;
            this.gbPond.Text = "公共池塘";
            // 
            // gbCompBait
            // 
            this.gbCompBait.Controls.Add(this.cbCompBait);
            this.gbCompBait.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gbCompBait.ForeColor = System.Drawing.Color.Black;
            this.gbCompBait.Location = new System.Drawing.Point(14, 16);
            this.gbCompBait.Name = "gbCompBait";
            this.gbCompBait.Size = new System.Drawing.Size(437, 149);
            this.gbCompBait.TabIndex = 13;
            this.gbCompBait.TabStop = false;
            this.gbCompBait.Text = "对手的饵料区";
            // 
            // cbCompBait
            // 
            this.cbCompBait.FirstCardLocation = new System.Drawing.Point(0, 0);
            this.cbCompBait.HSpace = 16;
            this.cbCompBait.IsAllowCardOverride = true;
            this.cbCompBait.IsAllowShowWorkCard = true;
            this.cbCompBait.IsFace = false;
            this.cbCompBait.IsMultiSelect = false;
            this.cbCompBait.IsTiled = true;
            this.cbCompBait.Location = new System.Drawing.Point(8, 25);
            this.cbCompBait.Name = "cbCompBait";
            this.cbCompBait.SelectedStyle = MyCard.CardSelectedStyle.None;
            this.cbCompBait.Size = new System.Drawing.Size(422, 106);
            this.cbCompBait.TabIndex = 1;
            this.cbCompBait.VSpace = 104;
            // 
            // gbCompCask
            // 
            this.gbCompCask.Controls.Add(this.cbCompCask);
            this.gbCompCask.Controls.Add(this.lbCompCask);
            this.gbCompCask.Controls.Add(this.llbCompCask);
            this.gbCompCask.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gbCompCask.ForeColor = System.Drawing.Color.Black;
            this.gbCompCask.Location = new System.Drawing.Point(461, 16);
            this.gbCompCask.Name = "gbCompCask";
            this.gbCompCask.Size = new System.Drawing.Size(86, 149);
            this.gbCompCask.TabIndex = 14;
            this.gbCompCask.TabStop = false;
            this.gbCompCask.Text = "对手的鱼桶";
            // 
            // cbCompCask
            // 
            this.cbCompCask.FirstCardLocation = new System.Drawing.Point(0, 0);
            this.cbCompCask.HSpace = 12;
            this.cbCompCask.IsAllowCardOverride = true;
            this.cbCompCask.IsAllowShowWorkCard = false;
            this.cbCompCask.IsFace = true;
            this.cbCompCask.IsMultiSelect = false;
            this.cbCompCask.IsTiled = true;
            this.cbCompCask.Location = new System.Drawing.Point(8, 25);
            this.cbCompCask.Name = "cbCompCask";
            this.cbCompCask.SelectedStyle = MyCard.CardSelectedStyle.None;
            this.cbCompCask.Size = new System.Drawing.Size(71, 96);
            this.cbCompCask.TabIndex = 1;
            this.cbCompCask.VSpace = 104;
            // 
            // lbCompCask
            // 
            this.lbCompCask.Location = new System.Drawing.Point(7, 125);
            this.lbCompCask.Name = "lbCompCask";
            this.lbCompCask.Size = new System.Drawing.Size(41, 19);
            this.lbCompCask.TabIndex = 7;
            this.lbCompCask.Text = "100分";
            this.lbCompCask.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // llbCompCask
            // 
            this.llbCompCask.Location = new System.Drawing.Point(49, 124);
            this.llbCompCask.Name = "llbCompCask";
            this.llbCompCask.Size = new System.Drawing.Size(34, 21);
            this.llbCompCask.TabIndex = 6;
            this.llbCompCask.TabStop = true;
            this.llbCompCask.Text = "查看";
            this.llbCompCask.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.llbCompCask.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbCompCask_LinkClicked);
            // 
            // groupBoxSender
            // 
            this.groupBoxSender.Controls.Add(this.cbSender);
            this.groupBoxSender.Controls.Add(this.lbCardCount);
            this.groupBoxSender.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBoxSender.ForeColor = System.Drawing.Color.Black;
            this.groupBoxSender.Location = new System.Drawing.Point(564, 16);
            this.groupBoxSender.Name = "groupBoxSender";
            this.groupBoxSender.Size = new System.Drawing.Size(84, 149);
            this.groupBoxSender.TabIndex = 15;
            this.groupBoxSender.TabStop = false;
            this.groupBoxSender.Text = "底牌区";
            // 
            // cbSender
            // 
            this.cbSender.FirstCardLocation = new System.Drawing.Point(0, 0);
            this.cbSender.HSpace = 79;
            this.cbSender.IsAllowCardOverride = false;
            this.cbSender.IsAllowShowWorkCard = false;
            this.cbSender.IsFace = false;
            this.cbSender.IsMultiSelect = false;
            this.cbSender.IsTiled = false;
            this.cbSender.Location = new System.Drawing.Point(6, 20);
            this.cbSender.Name = "cbSender";
            this.cbSender.SelectedStyle = MyCard.CardSelectedStyle.None;
            this.cbSender.Size = new System.Drawing.Size(71, 106);
            this.cbSender.TabIndex = 16;
            this.cbSender.VSpace = 40;
            // 
            // lbCardCount
            // 
            this.lbCardCount.Location = new System.Drawing.Point(12, 127);
            this.lbCardCount.Name = "lbCardCount";
            this.lbCardCount.Size = new System.Drawing.Size(71, 16);
            this.lbCardCount.TabIndex = 2;
            this.lbCardCount.Text = "0张";
            this.lbCardCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // bwPlayerFishing
            // 
            this.bwPlayerFishing.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwPlayerFishing_DoWork);
            this.bwPlayerFishing.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwPlayerFishing_RunWorkerCompleted);
            // 
            // bwPlayerOutcard
            // 
            this.bwPlayerOutcard.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwPlayerOutcard_DoWork);
            this.bwPlayerOutcard.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwPlayerOutcard_RunWorkerCompleted);
            // 
            // bwSignControl
            // 
            this.bwSignControl.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwSignControl_DoWork);
            // 
            // bwComputerFishing
            // 
            this.bwComputerFishing.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwComputerFishing_DoWork);
            this.bwComputerFishing.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwComputerFishing_RunWorkerCompleted);
            // 
            // bwComputerOutcard
            // 
            this.bwComputerOutcard.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwComputerOutcard_DoWork);
            this.bwComputerOutcard.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwComputerOutcard_RunWorkerCompleted);
            // 
            // normalCardXLY
            // 
            this.normalCardXLY.BackColor = System.Drawing.Color.Transparent;
            this.normalCardXLY.Border = false;
            this.normalCardXLY.CardImageIndex = 54;
            this.normalCardXLY.Image = null;
            this.normalCardXLY.IsSelected = false;
            this.normalCardXLY.Location = new System.Drawing.Point(663, 46);
            this.normalCardXLY.Mark = -1;
            this.normalCardXLY.Name = "normalCardXLY";
            this.normalCardXLY.OwnerBrowser = null;
            this.normalCardXLY.SelectedStyle = MyCard.CardSelectedStyle.Border;
            this.normalCardXLY.Size = new System.Drawing.Size(71, 96);
            this.normalCardXLY.TabIndex = 16;
            this.normalCardXLY.Visible = false;
            // 
            // gbRemark
            // 
            this.gbRemark.Controls.Add(this.label5);
            this.gbRemark.Controls.Add(this.label13);
            this.gbRemark.Controls.Add(this.label12);
            this.gbRemark.Controls.Add(this.label11);
            this.gbRemark.Controls.Add(this.label10);
            this.gbRemark.Controls.Add(this.lbGZ1);
            this.gbRemark.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gbRemark.ForeColor = System.Drawing.Color.Black;
            this.gbRemark.Location = new System.Drawing.Point(561, 184);
            this.gbRemark.Name = "gbRemark";
            this.gbRemark.Size = new System.Drawing.Size(179, 254);
            this.gbRemark.TabIndex = 19;
            this.gbRemark.TabStop = false;
            this.gbRemark.Text = "游戏规则";
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.ForeColor = System.Drawing.Color.Blue;
            this.label5.Location = new System.Drawing.Point(21, 233);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(157, 16);
            this.label5.TabIndex = 7;
            this.label5.Text = "祝您玩得愉快！";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label13.Location = new System.Drawing.Point(19, 187);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(157, 39);
            this.label13.TabIndex = 6;
            this.label13.Text = "5.计分方式不算牌点,只算花色 黑桃4分 红桃3分 梅花2分 方块1分";
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label12.Location = new System.Drawing.Point(19, 147);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(157, 28);
            this.label12.TabIndex = 5;
            this.label12.Text = "4.直到双方都没有饵料牌,游戏结束";
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.Location = new System.Drawing.Point(19, 107);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(157, 28);
            this.label11.TabIndex = 4;
            this.label11.Text = "3.不能(或不想)钓鱼时,要选择一张牌放到池塘中做鱼";
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.Location = new System.Drawing.Point(19, 67);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(157, 28);
            this.label10.TabIndex = 3;
            this.label10.Text = "2.饵料牌可以使用多张,但一次只能钓一张鱼牌";
            // 
            // lbGZ1
            // 
            this.lbGZ1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbGZ1.Location = new System.Drawing.Point(19, 27);
            this.lbGZ1.Name = "lbGZ1";
            this.lbGZ1.Size = new System.Drawing.Size(157, 28);
            this.lbGZ1.TabIndex = 2;
            this.lbGZ1.Text = "1.使饵料牌与鱼牌点数相加等于14 ";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("楷体_GB2312", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(650, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 21);
            this.label1.TabIndex = 20;
            this.label1.Text = "作者：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("楷体_GB2312", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(669, 64);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(76, 21);
            this.label3.TabIndex = 21;
            this.label3.Text = "solvoria";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("楷体_GB2312", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(650, 113);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(54, 21);
            this.label4.TabIndex = 22;
            this.label4.Text = "QQ：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("楷体_GB2312", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(669, 134);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(76, 21);
            this.label2.TabIndex = 23;
            this.label2.Text = "100000";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox1.ForeColor = System.Drawing.Color.Black;
            this.groupBox1.Location = new System.Drawing.Point(561, 444);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(179, 149);
            this.groupBox1.TabIndex = 24;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "玩法简介";
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.Location = new System.Drawing.Point(16, 107);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(157, 28);
            this.label9.TabIndex = 3;
            this.label9.Text = "　使用鼠标右键点击我的饵料扑克，完成出牌。";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.label8.Location = new System.Drawing.Point(16, 95);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(35, 12);
            this.label8.TabIndex = 2;
            this.label8.Text = "出牌:";
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new System.Drawing.Point(16, 38);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(157, 48);
            this.label7.TabIndex = 1;
            this.label7.Text = "　使用鼠标左键选中我的饵料扑克后，到公共池塘中或对手的鱼桶中点击相应的扑克，完成钓鱼。";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.label6.Location = new System.Drawing.Point(16, 26);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "钓鱼:";
            // 
            // GamePlace4Fishing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.normalCardXLY);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBoxSender);
            this.Controls.Add(this.gbPond);
            this.Controls.Add(this.gbCompBait);
            this.Controls.Add(this.gbCompCask);
            this.Controls.Add(this.gbMyBait);
            this.Controls.Add(this.gbMyCask);
            this.Controls.Add(this.gbRemark);
            this.Name = "GamePlace4Fishing";
            this.Size = new System.Drawing.Size(759, 615);
            this.Load += new System.EventHandler(this.GamePlace4DY_Load);
            this.gbMyBait.ResumeLayout(false);
            this.gbMyCask.ResumeLayout(false);
            this.gbPond.ResumeLayout(false);
            this.gbCompBait.ResumeLayout(false);
            this.gbCompCask.ResumeLayout(false);
            this.groupBoxSender.ResumeLayout(false);
            this.gbRemark.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private List<NormalCard> AllCard = new List<NormalCard>();
        private CardBrowser cbMyCask;
        private CardBrowser cbPond;
        private System.Windows.Forms.GroupBox gbMyBait;
        private CardBrowser cbMyBait;
        private System.Windows.Forms.GroupBox gbMyCask;
        private System.Windows.Forms.GroupBox gbPond;
        private System.Windows.Forms.GroupBox gbCompBait;
        private CardBrowser cbCompBait;
        private System.Windows.Forms.GroupBox gbCompCask;
        private CardBrowser cbCompCask;
        private System.Windows.Forms.GroupBox groupBoxSender;
        private System.Windows.Forms.Label lbCardCount;
        private CardBrowser cbSender;
        private NormalCard normalCardXLY;
        private System.ComponentModel.BackgroundWorker bwPlayerFishing;
        private System.ComponentModel.BackgroundWorker bwPlayerOutcard;
        private System.ComponentModel.BackgroundWorker bwSignControl;
        private System.ComponentModel.BackgroundWorker bwComputerFishing;
        private System.ComponentModel.BackgroundWorker bwComputerOutcard;
        private System.Windows.Forms.GroupBox gbRemark;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lbGZ1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lbCompCask;
        private System.Windows.Forms.LinkLabel llbCompCask;
        private System.Windows.Forms.Label lbMyCask;
        private System.Windows.Forms.LinkLabel llbMyCask;
    }
}
