/*
 * Runs a two-player fishing card game between the user and the computer on one control. NewGame
 * builds and shuffles the deck in AllCard, loads it into cbSender, and deals bait hands and the
 * starting pond fish from it. A user's click on a pond or opponent-cask card is checked so that
 * the selected bait plus that card equals FishingOptions.PointValue, and a bait card can be played
 * to the pond through OperCancel. Each move first animates the overlay card normalCardXLY on a
 * BackgroundWorker, then updates the browsers on completion and signals mreComputer. The looping
 * bwSignControl worker then runs the computer's turn on the UI thread, and the game ends with a
 * score check once both bait areas are empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Threading;


namespace MyCard {
    /// <summary>
    /// 钓鱼游戏主界面
    /// </summary>
    public partial class GamePlace4Fishing : UserControl {
        
        public GamePlace4Fishing() {
            InitializeComponent();

        }
        /// <summary>
        /// Image index of the card the user last acted on. It is set by the operation handlers
        /// before an animation starts and read afterwards by PlayerFishing and PlayerOutcard, which
        /// rebuild or locate that card by this index.
        /// </summary>
        private int CurrCardImageIndex = 54;

        /// <summary>
        /// Animation moves shared by all four animation workers. Each Start*Flash method clears and
        /// refills it just before starting its worker, and ChangeNormalLocation reads it on the
        /// worker thread.
        /// </summary>
        private List<FlashStruct> CardFlashStruct = new List<FlashStruct>();


        private bool _startNewGame;
        /// <summary>
        /// 是否开始新游戏
        /// </summary>
        public bool StartNewGame {
            // Setting true starts a new game immediately; setting false only stores the flag.
            get { return _startNewGame; }
            set {
                _startNewGame = value; if (value) {
                    NewGame();
                }
            }
        }

        /// <summary>
        /// Clears AllCard, then adds iPack copies of image indices 0 to 53, keeping a card only
        /// when its FaceNum is at most MaxNum. Each added card is a new NormalCard, so the same
        /// index can appear once per pack.
        /// </summary>
        public void InitCards(int iPack, int MaxNum) {
            AllCard.Clear();
            for (int i = 0; i < iPack; i++) {
                for (int j = 0; j < 54; j++) {
                    NormalCard aCard = new NormalCard(j);
                    if (aCard.FaceNum <= MaxNum) {
                        AllCard.Add(aCard); //添加一整套牌
                    }
                }
            }
        }

        public void InitCards(int iPack) {
            // Uses the configured FishingOptions.MaxPointValue as the upper face value.
            InitCards(iPack, FishingOptions.MaxPointValue);
        }

        /// <summary>
        /// Shuffles AllCard in place and returns that same list, not a copy. Each of the 3 × Count
        /// swaps pairs a random index in the first half with one in the second half. For example,
        /// 10 cards give 30 swaps, each between a position 0–4 and a position 5–9.
        /// </summary>
        List<NormalCard> GetRadomOrderCards() {
            //获取随机序牌
            Random aRnd = new Random();
            int cycleTime = 3;
            int iCount = AllCard.Count;
            for (int i = 0; i < iCount * cycleTime; ++i) {
                int index = aRnd.Next(iCount / 2);
                int index1 = aRnd.Next(iCount / 2, iCount);
                NormalCard aCard = AllCard[index];
                AllCard[index] = AllCard[index1];
                AllCard[index1] = aCard;
            }
            return AllCard;
        }

        /// <summary>
        /// 设置发牌区的显示文本
        /// </summary>
        private void ShowSenderCount() {
            // Reads the current count from cbSender, so call it after every change to the deck
            // pile.
            lbCardCount.Text = String.Format("底牌{0}张", cbSender.GetNormalCardList().Count);
        }

        /// <summary>
        /// Adds every AllCard entry in list order, so the last shuffled card ends up at the end of
        /// cbSender's list, which is where FromSender draws from.
        /// </summary>
        public void ToSender() {
            //放入发牌区   
            for (int i = 0; i < AllCard.Count; ++i) {
                cbSender.AddCard(AllCard[i]);
            }
            ShowSenderCount();
        }

        /// <summary>
        /// 从发牌区移出相应张数的牌到另一个cardbrowser中
        /// </summary>
        /// <param name="aCardBrowser"></param>
        /// <param name="n"></param>
        public void FromSender(CardBrowser aCardBrowser, int n) {
            // Draws up to n cards from the end of cbSender's list. When the pile runs out, the
            // remaining iterations do nothing and no error is raised. Each drawn card is recreated
            // as a new NormalCard from its image index and takes the target browser's
            // SelectedStyle. The card is removed from the list returned by GetNormalCardList. The
            // target browser is not redrawn here; callers call ShowCard afterwards.
            for (int i = 0; i < n; ++i) {
                List<NormalCard> aNormalCardList = cbSender.GetNormalCardList();
                if (aNormalCardList.Count > 0) {
                    NormalCard aNormalCard = new NormalCard(aNormalCardList[aNormalCardList.Count - 1].CardImageIndex);
                    aNormalCardList.RemoveAt(aNormalCardList.Count - 1);
                    aNormalCard.SelectedStyle = aCardBrowser.SelectedStyle;
                    aCardBrowser.AddCard(aNormalCard);
                }
            }
            ShowSenderCount();
        }

        public void FromSender(CardBrowser aCardBrowser) {
            //从发牌区移动一张牌到另一个cardbrowser中
            FromSender(aCardBrowser, 1);
        }

        /// <summary>
        /// One player is shared by every sound effect, and each use replaces its Stream, so a new
        /// sound cuts off the one still playing.
        /// </summary>
        private System.Media.SoundPlayer _gameSoundPlayer = new System.Media.SoundPlayer();

        /// <summary>
        /// The signal worker is started only here, once per control. Its loop never exits, and a
        /// second RunWorkerAsync on a busy BackgroundWorker throws.
        /// </summary>
        private void GamePlace4DY_Load(object sender, EventArgs e) {
            NewGame();
            bwSignControl.RunWorkerAsync();
        }

        /// <summary>
        /// Deals in a fixed order: the full deck into cbSender, then FishingOptions.Bait cards to
        /// the user, the same number to the computer, and FishingOptions.InitPondFish cards to the
        /// pond. Both casks are emptied. The user moves first, because gbMyBait is enabled and
        /// mreComputer is not signaled here. Each event handler is removed before it is added, so
        /// calling NewGame again does not attach it twice.
        /// </summary>
        public void NewGame() {    //开始新一轮,（重）新开始一局游戏
            //界面初始化
            GameIsRuning = true;
            gbMyBait.Enabled = true;
            normalCardXLY.Visible = false;
            lbGZ1.Text = String.Format("1.使饵料牌与鱼牌点数相加等于 {0}", FishingOptions.PointValue);
            //初始化卡牌数组
            InitCards(1);
            //获取洗好的牌
            GetRadomOrderCards();
            //发牌
            cbSender.ClearCard();
            // The deck pile is drawn face down with no selection.
            cbSender.IsAllowShowWorkCard = true;
            cbSender.IsAllowCardOverride = true;
            cbSender.IsFace = false;
            cbSender.IsMultiSelect = false;
            cbSender.SelectedStyle = CardSelectedStyle.None;
            ToSender();
            cbSender.ShowCard();
            //从发牌区发牌到各玩家（我：饵料区与鱼区，对手：饵料区与鱼区，池塘）
            cbMyBait.ClearCard();
            cbMyBait.IsAllowShowWorkCard = true;
            // The user's own bait is face up and multi-select, so several cards can be chosen as
            // bait for one fish.
            cbMyBait.IsAllowCardOverride = false;
            cbMyBait.IsFace = true;
            cbMyBait.IsMultiSelect = true;
            cbMyBait.SelectedStyle = CardSelectedStyle.Offset;
            cbMyBait.OperCancel -= new CardBrowser.CardOperComplete(cbMyBait_OperCancel);
            cbMyBait.OperCancel += new CardBrowser.CardOperComplete(cbMyBait_OperCancel);
            cbMyBait.AfterShow -= new CardBrowser.AfterShowDelegate(cbMyBait_AfterShow);
            cbMyBait.AfterShow += new CardBrowser.AfterShowDelegate(cbMyBait_AfterShow);
            FromSender(cbMyBait, FishingOptions.Bait);
            cbMyBait.ShowCard();

            cbMyCask.ClearCard();
            cbMyCask.IsAllowShowWorkCard = true;
            cbMyCask.IsAllowCardOverride = true;
            cbMyCask.IsFace = true;
            cbMyCask.IsMultiSelect = false;
            cbMyCask.AfterShow -= new CardBrowser.AfterShowDelegate(cbMyCask_AfterShow);
            cbMyCask.AfterShow += new CardBrowser.AfterShowDelegate(cbMyCask_AfterShow);
            cbMyCask.ShowCard();

            cbCompBait.ClearCard();
            cbCompBait.IsAllowShowWorkCard = true;
            cbCompBait.IsAllowCardOverride = false;
            // The computer's bait stays face down.
            cbCompBait.IsFace = false;
            cbCompBait.IsMultiSelect = true;
            cbCompBait.SelectedStyle = CardSelectedStyle.None;
            cbCompBait.AfterShow -= new CardBrowser.AfterShowDelegate(cbCompBait_AfterShow);
            cbCompBait.AfterShow += new CardBrowser.AfterShowDelegate(cbCompBait_AfterShow);
            FromSender(cbCompBait, FishingOptions.Bait);
            cbCompBait.ShowCard();

            cbCompCask.ClearCard();
            cbCompCask.IsAllowShowWorkCard = true;
            cbCompCask.IsAllowCardOverride = true;
            cbCompCask.IsFace = true;
            cbCompCask.IsMultiSelect = false;
            cbCompCask.OperComplete -= new CardBrowser.CardOperComplete(cardBrowserCompCask_OperComplete);
            cbCompCask.OperComplete += new CardBrowser.CardOperComplete(cardBrowserCompCask_OperComplete);
            cbCompCask.AfterShow -= new CardBrowser.AfterShowDelegate(cbCompCask_AfterShow);
            cbCompCask.AfterShow += new CardBrowser.AfterShowDelegate(cbCompCask_AfterShow);
            cbCompCask.ShowCard();

            cbPond.ClearCard();
            cbPond.IsAllowShowWorkCard = false;
            cbPond.IsAllowCardOverride = false;
            // Overrides the designer's HSpace of 120 for a tighter pond layout.
            cbPond.HSpace = 30;
            cbPond.IsTiled = false;
            cbPond.IsFace = true;
            cbPond.IsMultiSelect = false;
            // Fish are dealt before the pond's OperComplete handler is attached, and the browser
            // is drawn only after both.
            FromSender(cbPond, FishingOptions.InitPondFish);
            cbPond.OperComplete -= new CardBrowser.CardOperComplete(cardBrowserPond_OperComplete);
            cbPond.OperComplete += new CardBrowser.CardOperComplete(cardBrowserPond_OperComplete);
            cbPond.ShowCard();
        }
        private void cbCompBait_AfterShow() {
            // Runs after every redraw of the computer's bait. GameIsRuning is cleared inside
            // ExecCheck, so once a game is over, later redraws do not report the result again.
            if(cbCompBait.GetNormalCardList().Count == 0 && cbMyBait.GetNormalCardList().Count == 0 && GameIsRuning) {
                ExecCheck();
            }
        }
        private void cbMyBait_AfterShow() {
            // Same end-of-game test as the computer side, because either bait area can be the last
            // to empty.
            if (cbCompBait.GetNormalCardList().Count == 0 && cbMyBait.GetNormalCardList().Count == 0 && GameIsRuning) {
                ExecCheck();
            }
        }
        private void cbCompCask_AfterShow() {
            // Refreshes the score label after each redraw of the opponent's cask, using the
            // browser's own GetPoints.
            lbCompCask.Text = String.Format("{0}分",cbCompCask.GetPoints());
        }
        private void cbMyCask_AfterShow() {
            // Same score refresh for the user's cask.
            lbMyCask.Text = String.Format("{0}分", cbMyCask.GetPoints());
        }


        /// <summary>
        /// 计算积分
        /// </summary>
        private void ExecCheck() {
            // The user wins only with strictly more points; a tie falls through to the losing
            // message. Both branches clear GameIsRuning and reset mreComputer so the signal loop
            // stops driving turns. If the user answers No, the board stays frozen until
            // StartNewGame is set or NewGame is called.
            if (cbMyCask.GetPoints() > cbCompCask.GetPoints()) {
                _gameSoundPlayer.Stream = MyCard.Properties.Resources.win;
                _gameSoundPlayer.Play();            
                GameIsRuning = false;
                mreComputer.Reset();
                if(DialogResult.Yes == MessageBox.Show("恭喜，你赢得了此次巅峰对决！是否开始新游戏？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk)) {
                    NewGame();
                }
            } else {
                _gameSoundPlayer.Stream = MyCard.Properties.Resources.gameover;
                _gameSoundPlayer.Play();
                GameIsRuning = false;
                mreComputer.Reset();
                if(DialogResult.Yes == MessageBox.Show("谁也不是吃素的，大意不得呀！是否开始新游戏？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk)) {
                    NewGame();
                }
            }
        }

        /// <summary>
        /// 用于重新构图时的刷新 比如遮盖住画面之后将画面露出来之后的刷新
        /// 重新从背景中画出所有应有的牌
        /// </summary>
        public void RefreshBackImage() {
            // Redraws only the deck pile and the computer's face-down bait area.
            cbSender.ShowCard();
            cbCompBait.ShowCard();
        }

     

        #region 操作完毕

        /// <summary>
        /// 池塘中牌操作完毕 执行池塘取牌
        /// </summary>
        /// <param name="aCard"></param>
        void cardBrowserPond_OperComplete(Card aCard) {
            // Records the pond as the fish source and the clicked card's image index before the
            // fishing check. PlayerFishing uses both after the animation finishes. Any
            // non-NormalCard only plays the error sound.
            if(aCard is NormalCard) {
                isPond = true;
                CurrCardImageIndex = aCard.CardImageIndex;
                ExecFishingFromPond(aCard);
               
            } else {
                _gameSoundPlayer.Stream = MyCard.Properties.Resources.error;
                _gameSoundPlayer.Play();
            }
        }

        /// <summary>
        /// 对方的鱼桶的牌操作完毕
        /// </summary>
        /// <param name="aCard"></param>
        void cardBrowserCompCask_OperComplete(Card aCard) {
            // Marks the opponent's cask as the source. PlayerFishing later removes the last card
            // of cbCompBait's cask list rather than searching for the clicked card.
            if(aCard is NormalCard) {
                isPond = false;
                CurrCardImageIndex = aCard.CardImageIndex;
                ExecFishingFromCompCask(aCard);

            } else {
                _gameSoundPlayer.Stream = MyCard.Properties.Resources.error;
                _gameSoundPlayer.Play();
            }
        }

        /// <summary>
        /// 我的饵料区牌操作完毕
        /// </summary>
        /// <param name="aCard"></param>
        void cbMyBait_OperCancel(Card aCard) {
            // Plays a bait card into the pond. There is no point check, so any bait card can be
            // given up as a fish.
            if(aCard is NormalCard) {
                CurrCardImageIndex = aCard.CardImageIndex;
                Outcard(aCard);
            }
        }

     

        #endregion

        /// <summary>
        /// Sums FaceNum over every selected bait card and adds the target card's FaceNum. For
        /// example, with PointValue 14, selected baits 3 and 5 and a fish of 6 give 14, so the
        /// catch is allowed. With nothing selected, the fish alone must equal PointValue. Callers
        /// have already checked that aCard is a NormalCard.
        /// </summary>
        private bool CheckCanFishing(Card aCard) {
            bool isCan = false;
            int iPoints = 0;
            List<NormalCard> aNormalCardList = cbMyBait.GetNormalCardList();
            for (int i = 0; i < aNormalCardList.Count; i++) {
                if(aNormalCardList[i].IsSelected) {
                    iPoints += aNormalCardList[i].FaceNum;
                }
            }
            if((aCard as NormalCard).FaceNum + iPoints == FishingOptions.PointValue) {
                isCan = true;
            }
            return isCan;
        }

        private void ExecFishingFromCompCask(Card aCard) {
            // On success only the animation starts; the cards themselves move in PlayerFishing
            // once bwPlayerFishing completes.
            if(CheckCanFishing(aCard)) {
                StartFishingFlash(aCard, cbMyCask);
                
            } else {
                _gameSoundPlayer.Stream = MyCard.Properties.Resources.error;
                _gameSoundPlayer.Play();
            }
        }

        /// <summary>
        /// Tells PlayerFishing where to remove the caught fish from: true means the pond, false
        /// means the opponent's cask.
        /// </summary>
        bool isPond = true;
        /// <summary>
        /// 执行钓鱼(鱼池处)
        /// </summary>
        /// <param name="aCard"></param>
        private void ExecFishingFromPond(Card aCard) {//只能选择钓一条鱼
            // Uses the same sum rule as fishing from the opponent's cask. A failed check plays the
            // error sound and leaves every browser unchanged.
            if(CheckCanFishing(aCard)) {
                StartFishingFlash(aCard, cbMyCask);
                
            } else {
                _gameSoundPlayer.Stream = MyCard.Properties.Resources.error;
                _gameSoundPlayer.Play();
            }

        }

        /// <summary>
        /// 执行把出牌区的牌放入鱼区
        /// </summary>
        /// <param name="aCard"></param>
        private void Outcard(Card aCard) {
            // The pond's NextCardLocation is the landing spot, so the animation ends where the new
            // pond card will be drawn.
            StartOutcardFlash(aCard, cbPond);
        }

        #region 动画效果

        /// <summary>
        /// Clicks that arrive while bwPlayerFishing is still running are ignored. Both points go
        /// from screen coordinates into this control's client coordinates, because normalCardXLY is
        /// a direct child of this control while the source and target browsers sit inside different
        /// group boxes.
        /// </summary>
        private void StartFishingFlash(Card aCard, CardBrowser aCardBrowser) {
            if(!bwPlayerFishing.IsBusy) {
                Point aPoint = aCard.Parent.PointToScreen(aCard.Location);
                Point cPoint = aCardBrowser.PointToScreen(aCardBrowser.FirstCardLocation);
                CardFlashStruct.Clear();
                CardFlashStruct.Add(new FlashStruct(this.PointToClient(aPoint),
                    this.PointToClient(cPoint), aCard.CardImageIndex));
                bwPlayerFishing.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Same conversion as fishing, but it targets the pond's next free slot and runs on
        /// bwPlayerOutcard.
        /// </summary>
        private void StartOutcardFlash(Card aCard, CardBrowser aCardBrowser) {
            if(!bwPlayerOutcard.IsBusy) {
                Point aPoint = aCard.Parent.PointToScreen(aCard.Location);
                Point cPoint = aCardBrowser.PointToScreen(aCardBrowser.NextCardLocation);
                CardFlashStruct.Clear();
                CardFlashStruct.Add(new FlashStruct(this.PointToClient(aPoint), this.PointToClient(cPoint),
                    aCard.CardImageIndex));
                bwPlayerOutcard.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Queues one move per card, all ending at the cask's first-card position.
        /// ChangeNormalLocation plays them one after another. The positions are captured now,
        /// before the AI changes the browsers, so the animation shows where the cards were.
        /// </summary>
        private void StartFishingFlashForComp(List<Card> aCardList, CardBrowser aCardBrowser) {
            if(!bwComputerFishing.IsBusy) {
                CardFlashStruct.Clear();
                for(int i = 0; i < aCardList.Count; ++i) {
                    Point aPoint = aCardList[i].Parent.PointToScreen(aCardList[i].Location);
                    Point cPoint = aCardBrowser.PointToScreen(aCardBrowser.FirstCardLocation);
                    CardFlashStruct.Add(new FlashStruct(this.PointToClient(aPoint), this.PointToClient(cPoint),
                        aCardList[i].CardImageIndex));
                }
                bwComputerFishing.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Records the discard's starting point before ComputerExec removes the card from
        /// cbCompBait.
        /// </summary>
        private void StartOutcardFlashForComp(Card aCard, CardBrowser aCardBrowser) {
            if(!bwComputerOutcard.IsBusy) {
                Point aPoint = aCard.Parent.PointToScreen(aCard.Location);
                Point cPoint = aCardBrowser.PointToScreen(aCardBrowser.NextCardLocation);
                CardFlashStruct.Clear();
                CardFlashStruct.Add(new FlashStruct(this.PointToClient(aPoint), this.PointToClient(cPoint),
                    aCard.CardImageIndex));
                bwComputerOutcard.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Called from worker threads. Invoke blocks until the UI thread has moved and redrawn the
        /// overlay card, so each frame is shown before the worker sleeps.
        /// </summary>
        private delegate void ChangeNormalXlyLocationCallBack(Point newPoint, bool isVisible, int imageIndex);
        private void ChangeNormalXlyLocation(Point newPoint, bool isVisible, int imageIndex) {
            if(this.InvokeRequired) {
                ChangeNormalXlyLocationCallBack aCallBack = new ChangeNormalXlyLocationCallBack(ChangeNormalXlyLocation);
                this.Invoke(aCallBack, new object[] { newPoint, isVisible, imageIndex });
            } else {
                normalCardXLY.Location = newPoint;
                normalCardXLY.Visible = isVisible;
                normalCardXLY.CardImageIndex = imageIndex;
                normalCardXLY.ShowFace();
            }
        }
        /// <summary>
        /// 改变XLY的位置（从一个位置到另一个位置，有渐变的过程，可以多个牌一起执行）
        /// </summary>
        /// <param name="aFlashStruct"></param>
        private void ChangeNormalLocation(List<FlashStruct> aFlashStruct) {
            // Moves the overlay in steps of one tenth of the distance, using integer division, and
            // snaps any remainder on the last frame. For example, (0,0) to (95,40) gives steps of
            // 9 and 4. X reaches 90 after ten frames and snaps to 95 on the eleventh, and the
            // final frame hides the card. An axis moving fewer than 10 pixels has step 0 and jumps
            // straight to its target. A move whose start equals its end draws no frame.
            for(int i = 0; i < aFlashStruct.Count; ++i) {
                Point fromPoint = aFlashStruct[i].FromPoint;
                Point toPoint = aFlashStruct[i].ToPoint;
                int deltaX = aFlashStruct[i].ToPoint.X - aFlashStruct[i].FromPoint.X;
                int deltaY = aFlashStruct[i].ToPoint.Y - aFlashStruct[i].FromPoint.Y;
                //跨的距离除以循环的总次数，得到该循环中移动的偏移量 
                int loopTime = 10;
                int stepX = deltaX / loopTime;
                int stepY = deltaY / loopTime;
                while(!(fromPoint.X == toPoint.X && fromPoint.Y == toPoint.Y)) {
                    if(Math.Abs(fromPoint.X - toPoint.X) >= Math.Abs(stepX) && stepX != 0) {
                        fromPoint.X += stepX;
                    } else {
                        fromPoint.X = toPoint.X;
                    }
                    if(Math.Abs(fromPoint.Y - toPoint.Y) >= Math.Abs(stepY) && stepY != 0) {
                        fromPoint.Y += stepY;
                    } else {
                        fromPoint.Y = toPoint.Y;
                    }

                    if(fromPoint.X == toPoint.X && fromPoint.Y == toPoint.Y) {
                        ChangeNormalXlyLocation(fromPoint, false, aFlashStruct[i].ImageIndex);
                    } else {
                        ChangeNormalXlyLocation(fromPoint, true, aFlashStruct[i].ImageIndex);
                    }
                    // Sleeps on the worker thread between frames, so FishingOptions.FlashSpeed
                    // sets the per-frame delay in milliseconds.
                    Thread.Sleep(FishingOptions.FlashSpeed);
                }
            }
        }

        private void bwPlayerFishing_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e) {
            ChangeNormalLocation(CardFlashStruct);
        }



        private void bwPlayerOutcard_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e) {
            ChangeNormalLocation(CardFlashStruct);
        }

        /// <summary>
        /// Completion runs on the UI thread that started the worker, so PlayerFishing can update
        /// the browsers directly.
        /// </summary>
        private void bwPlayerFishing_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e) {
            PlayerFishing();
        }

        private void bwPlayerOutcard_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e) {
            // Applies the discard only after its animation has finished.
            PlayerOutcard();
        }

        private void bwComputerFishing_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e) {
            ChangeNormalLocation(CardFlashStruct);
        }

        private void bwComputerOutcard_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e) {
            ChangeNormalLocation(CardFlashStruct);
        }

        #endregion

        #region  后期处理

        /// <summary>
        /// 处理我钓了一条鱼之后的后续处理
        /// </summary>
        private void PlayerFishing() {
            // With one pack, image indices are unique, so the search finds the clicked pond card;
            // with duplicates, the last match wins. Selected baits are moved to the user's cask
            // from the end backwards, so RemoveAt never shifts an index still to be visited. The
            // fish is added after them, which makes it the last card of cbMyCask, the card
            // ComputerExec2 tries to steal. The user then draws as many cards as baits were used,
            // and mreComputer.Set wakes the signal loop for the computer's turn.
            _gameSoundPlayer.Stream = MyCard.Properties.Resources.Outcard;
            _gameSoundPlayer.Play();
            int index = 0;
            if(isPond) {
                List<NormalCard> aPondCardList = cbPond.GetNormalCardList();
                for(int i = 0; i < aPondCardList.Count; i++) {
                    if(aPondCardList[i].CardImageIndex == CurrCardImageIndex) {
                        index = i;
                    }
                }
                cbPond.RemoveCardAt(index);
            } else {
                index = cbCompCask.GetNormalCardList().Count - 1;
                cbCompCask.RemoveCardAt(index);
            }

           List<NormalCard> aMyBaitCardList = cbMyBait.GetNormalCardList();
            int j = 0;
            for(int i = aMyBaitCardList.Count - 1; i >= 0; i--) {
                if(aMyBaitCardList[i].IsSelected) {
                    j++;
                    NormalCard aNormalCard = new NormalCard(aMyBaitCardList[i].CardImageIndex);
                    cbMyCask.AddCard(aNormalCard);
                    cbMyBait.RemoveCardAt(i);
                }
            }
            NormalCard aFishCard = new NormalCard(CurrCardImageIndex);
            cbMyCask.AddCard(aFishCard);
            FromSender(cbMyBait, j);
            if(isPond) {
                cbPond.ShowCard();
            } else {
                cbCompCask.ShowCard();
            }
            cbMyBait.ShowCard();
            cbMyCask.ShowCard();
            mreComputer.Set();
        }


        /// <summary>
        /// 处理我放出一个牌之后的后续处理
        /// </summary>
        private void PlayerOutcard() {           
            _gameSoundPlayer.Stream = MyCard.Properties.Resources.Outcard;
            _gameSoundPlayer.Play();
            // Clears every selection first, so baits chosen for an abandoned catch are not carried
            // into the next move.
            for(int i = 0; i < cbMyBait.GetNormalCardList().Count; i++) {
                if(cbMyBait.GetNormalCardList()[i].IsSelected) {
                    cbMyBait.GetNormalCardList()[i].IsSelected = false;
                }
            }
            List<NormalCard> aNormalCardList = cbMyBait.GetNormalCardList();
            // Goes backwards so that removing a matching card does not skip the next one.
            for(int i = aNormalCardList.Count - 1; i >= 0; i--) {
                if(aNormalCardList[i].CardImageIndex == CurrCardImageIndex) {
                    cbMyBait.RemoveCardAt(i);
                }
            }
            NormalCard aNormalCard = new NormalCard(CurrCardImageIndex);
            cbPond.AddCard(aNormalCard);
            // Draws one card to replace the discard; if the deck is empty, the hand simply
            // shrinks.
            FromSender(cbMyBait, 1);
            cbPond.ShowCard();
            cbMyBait.ShowCard();
            mreComputer.Set();
        }

        #endregion

        #region  控制是轮到对方还是到我出牌

        /// <summary>
        /// 改变我方操作区域状态
        /// </summary>
        /// <param name="aState"></param>
        private delegate void ChangeMyControlsStateCallBack(bool aState);
        /// <summary>
        /// Called from the signal worker and marshalled onto gbMyBait's UI thread. False disables
        /// the user's bait and runs the computer move on the UI thread. The event is then reset
        /// while the user still has bait, so the loop waits for the user. It stays set when the
        /// user has none, so the computer keeps taking turns. True re-enables the user and resets
        /// the event.
        /// </summary>
        private void ChangeMyControlsState(bool aState) {
            if(gbMyBait.InvokeRequired) {
                ChangeMyControlsStateCallBack aCallBack = new ChangeMyControlsStateCallBack(ChangeMyControlsState);
                gbMyBait.Invoke(aCallBack, new object[] { aState });
            } else {
                gbMyBait.Enabled = aState;
                if(!aState) {
                    ComputerExec();
                    if(cbMyBait.GetNormalCardList().Count > 0) {
                        mreComputer.Reset();
                    } else {
                        mreComputer.Set();
                    }
                   
                } else {
                    mreComputer.Reset();
                }
            }
        }
        //线程执行标志
        private static ManualResetEvent mreComputer = new ManualResetEvent(false);

        /// <summary>
        /// Set by NewGame and cleared by ExecCheck. It gates both the signal loop and the
        /// end-of-game checks in the bait AfterShow handlers.
        /// </summary>
        private bool GameIsRuning = true;
        /// <summary>
        /// 操作我的显式状态
        /// </summary>
        private void bwSignControl_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e) {
            // WaitOne without a timeout only returns true, so this loop runs for the life of the
            // control. Each wake-up gives the computer a turn while it still holds bait; otherwise
            // control goes back to the user. The event is static and starts unsignaled, so the
            // first pass waits for the user's first move.
            while(mreComputer.WaitOne()) {
                if(GameIsRuning) {
                    if(cbCompBait.GetNormalCardList().Count != 0) {
                        ChangeMyControlsState(false);
                    } else {
                        ChangeMyControlsState(true);
                    }
                   
                }
            }
        }

        #endregion

        #region 计算机AI

        private void ComputerExec() {
            // Level 1 uses single-card pairing; any other level uses the multi-card search in
            // ComputerExec2.
            if(FishingOptions.ComputerLevel == 1) {
                ComputerExec1();
            } else {
                ComputerExec2();
            }
        }

        /// <summary>
        /// Looks for a single bait card and a single pond card that sum to PointValue, scanning
        /// both lists from the end and taking the first pair found. For example, with PointValue
        /// 14, a pond 9 and a bait 5 pair up. Otherwise it discards its highest bait card. Only
        /// called while the computer holds bait, so a discard is always possible.
        /// </summary>
        private void ComputerExec1() {
            List<NormalCard> aPondCardList = cbPond.GetNormalCardList();
            List<NormalCard> aCompBaitCardList = cbCompBait.GetNormalCardList();
            bool isProcessed = false;
            //1如果池塘有余额，先看饵料区是否有牌能与之相加
            for(int i = aPondCardList.Count - 1; i >= 0; --i) {
                int iPondCardNum = aPondCardList[i].FaceNum;
                for(int j = aCompBaitCardList.Count - 1; j >= 0; --j) {
                    if(aCompBaitCardList[j].FaceNum + iPondCardNum == FishingOptions.PointValue) {
                        List<Card> aCardList=new List<Card>();
                        aCardList.Add(cbCompBait.GetNormalCardList()[j]);
                        aCardList.Add(aPondCardList[i]);
                        // The animation captures positions before the lists change below. The
                        // browsers are redrawn only when bwComputerFishing completes.
                        StartFishingFlashForComp(aCardList, cbCompCask);
                        cbCompCask.AddCard(new NormalCard(cbCompBait.GetNormalCardList()[j].CardImageIndex));
                        cbCompCask.AddCard(new NormalCard(aPondCardList[i].CardImageIndex));
                        // The bait is removed before the pond card. They are separate lists, so
                        // neither index disturbs the other.
                        cbCompBait.RemoveCardAt(j);
                        cbPond.RemoveCardAt(i);
                        FromSender(cbCompBait, 1);
                        isProcessed = true;
                        return;
                    }
                }
            }
            //如果池塘没有余饵能钓到鱼 或者鱼桶里已经有一条鱼了则选出饵料区点数最大的牌出
            if(!isProcessed) {
                {
                    List<NormalCard> aNormalCardList = cbCompBait.GetNormalCardList();
                    int iCount = aNormalCardList.Count;
                    if(iCount > 0) {
                        int index = 0;
                        int iMaxValue = 0;
                        int iMaxFaceType = 0;
                        int iCardImageIndex = 0;
                        // Keeps the highest FaceNum. On equal FaceNum it prefers the larger
                        // numeric FaceType, so the first card only loses to one that is strictly
                        // higher.
                        for(int k = 0; k < aNormalCardList.Count; ++k) {
                            //取点数值最大的一张牌
                            if(aNormalCardList[k].FaceNum > iMaxValue) {
                                iMaxValue = aNormalCardList[k].FaceNum;
                                index = k;
                                iMaxFaceType = (int)aNormalCardList[k].FaceType;
                                iCardImageIndex = aNormalCardList[k].CardImageIndex;
                            } else if(aNormalCardList[k].FaceNum == iMaxValue) {
                                //取牌值最大的中花色最大一张牌
                                if((int)aNormalCardList[k].FaceType > iMaxFaceType) {
                                    iMaxValue = aNormalCardList[k].FaceNum;
                                    index = k; //先出相同牌点的中花色最大的
                                    iMaxFaceType = (int)aNormalCardList[k].FaceType;
                                    iCardImageIndex = aNormalCardList[k].CardImageIndex;
                                }
                            }
                        }
                        StartOutcardFlashForComp(cbCompBait.GetNormalCardList()[index], cbPond);
                        cbCompBait.RemoveCardAt(index);
                        cbPond.AddCard(new NormalCard(iCardImageIndex));
                        FromSender(cbCompBait, 1);

                    }
                }
            }
        }

        /// <summary>
        /// Tries three moves in order. First it steals the last card of the user's cask, which
        /// PlayerFishing leaves as the user's latest fish. Next it fishes a pond card with any
        /// group of baits. Last it discards its highest bait. Each fishing stage prefers the group
        /// using the most bait cards.
        /// </summary>
        private void ComputerExec2() {
            List<NormalCard> aPondCardList = cbPond.GetNormalCardList();
            List<NormalCard> aCompBaitCardList = cbCompBait.GetNormalCardList();
            bool isProcessed = false;
            if(cbMyCask.GetNormalCardList().Count > 0) {
                // The steal target is PointValue minus that card's FaceNum. For example, with 14
                // and a cask card of 6, the baits must sum to 8.
                int iPoints = cbMyCask.GetNormalCardList()[cbMyCask.GetNormalCardList().Count - 1].FaceNum;
                Addends aCompAddends = new Addends();
                List<NormalCard> aCompNormalCardList = cbCompBait.GetNormalCardList();
                for(int i = 0; i < aCompNormalCardList.Count; ++i) {
                    aCompAddends.AddNumber(aCompNormalCardList[i].FaceNum);
                }
                aCompAddends.FindAddends(FishingOptions.PointValue - iPoints);
                int iMaxIndex = 0;
                int iMaxCount = 0;
                for(int i = 0; i < aCompAddends.GetAddendsGroupCount(); ++i) {
                    // Only a strictly longer group replaces the current pick. So if groups {3,5}
                    // and {8} are reported in that order, {3,5} is chosen and the first-found
                    // group wins ties.
                    if(aCompAddends.GetAddendsIndexInGroup(i).Length > iMaxCount) {
                        iMaxCount = aCompAddends.GetAddendsIndexInGroup(i).Length;
                        iMaxIndex = i;
                    }
                }
                if(aCompAddends.GetAddendsGroupCount() > 0) {
                    //获取组合运算
                    int[] aArr = aCompAddends.GetAddendsIndexInGroup(iMaxIndex);
                    List<Card> aCardList = new List<Card>();
                    for(int i = 0; i < aArr.Length; ++i) {
                        aCardList.Add(cbCompBait.GetNormalCardList()[aArr[i]]);
                    }
                    aCardList.Add(cbMyCask.GetNormalCardList()[cbMyCask.GetNormalCardList().Count - 1]);
                    StartFishingFlashForComp(aCardList, cbCompCask);
                    // Removes from the last listed index first. This keeps earlier listed indices
                    // on the same cards when the group's indices ascend. Cards drawn by FromSender
                    // are appended at the end and do not shift them either.
                    for(int i = aArr.Length - 1; i >= 0; --i) {
                        cbCompCask.AddCard(new NormalCard(cbCompBait.GetNormalCardList()[aArr[i]].CardImageIndex));
                        cbCompBait.RemoveCardAt(aArr[i]);
                        FromSender(cbCompBait, 1);
                    }
                    // The stolen card goes into the computer's cask after its baits and is then
                    // removed from the end of the user's cask.
                    cbCompCask.AddCard(
                        new NormalCard(
                            cbMyCask.GetNormalCardList()[cbMyCask.GetNormalCardList().Count - 1].CardImageIndex));
                    cbMyCask.RemoveCardAt(cbMyCask.GetNormalCardList().Count - 1);
                    isProcessed = true;
                    return;
                }
            }
            //1如果池塘有余额，先看饵料区是否有牌能与之相加
            int[] aResult = new int[0];
            int resultPondIndex = 0;
            Addends aAddends = new Addends();
            for(int i = 0; i < aCompBaitCardList.Count; ++i) {
               aAddends.AddNumber(aCompBaitCardList[i].FaceNum);
            }
            // Reuses one Addends built from the computer's bait and searches it once per pond
            // card. Pond cards are scanned from the end with a strictly-greater test, so on equal
            // group sizes the later pond card is kept.
            for(int i = aPondCardList.Count - 1; i >= 0; --i) {
                int iPondCardNum = aPondCardList[i].FaceNum;
                aAddends.FindAddends(FishingOptions.PointValue - iPondCardNum);
                for(int j = 0;j < aAddends.GetAddendsGroupCount();++j) {
                    int[] aArr = aAddends.GetAddendsIndexInGroup(j);
                    if(aArr.Length > aResult.Length) {
                        aResult = aAddends.GetAddendsIndexInGroup(j);
                        resultPondIndex = i;
                    }
                }
            }
            if(aResult.Length > 0) {
                List<Card> aCardList = new List<Card>();
                for(int i = 0; i < aResult.Length; ++i) {
                    aCardList.Add(cbCompBait.GetNormalCardList()[aResult[i]]);
                }
                aCardList.Add(cbPond.GetNormalCardList()[resultPondIndex]);
                StartFishingFlashForComp(aCardList, cbCompCask);
                // Same backwards removal and per-card redraw from the deck as in the steal stage.
                for(int i = aResult.Length - 1; i >= 0; --i) {                     
                        cbCompCask.AddCard(new NormalCard(cbCompBait.GetNormalCardList()[aResult[i]].CardImageIndex));
                        cbCompBait.RemoveCardAt(aResult[i]);
                        FromSender(cbCompBait, 1);                   
                }
                // The pond card is added to the computer's cask only after its baits, and
                // resultPondIndex still points at it because the pond has not changed during this
                // move.
                cbCompCask.AddCard(new NormalCard(cbPond.GetNormalCardList()[resultPondIndex].CardImageIndex));
                cbPond.RemoveCardAt(resultPondIndex);
                isProcessed = true;
                return;
            }


            //如果池塘没有余饵能钓到鱼 或者鱼桶里已经有一条鱼了则选出饵料区点数最大的牌出
            if(!isProcessed) {
                {
                    List<NormalCard> aNormalCardList = cbCompBait.GetNormalCardList();
                    int iCount = aNormalCardList.Count;
                    if(iCount > 0) {
                        int index = 0;
                        int iMaxValue = 0;
                        int iMaxFaceType = 0;
                        int iCardImageIndex = 0;
                        for(int k = 0; k < aNormalCardList.Count; ++k) {
                            //取点数值最大的一张牌
                            if(aNormalCardList[k].FaceNum > iMaxValue) {
                                iMaxValue = aNormalCardList[k].FaceNum;
                                index = k;
                                iMaxFaceType = (int)aNormalCardList[k].FaceType;
                                iCardImageIndex = aNormalCardList[k].CardImageIndex;
                            } else if(aNormalCardList[k].FaceNum == iMaxValue) {
                                //取牌值最大的中花色最大一张牌
                                if((int)aNormalCardList[k].FaceType > iMaxFaceType) {
                                    iMaxValue = aNormalCardList[k].FaceNum;
                                    index = k; //先出相同牌点的中花色最大的
                                    iMaxFaceType = (int)aNormalCardList[k].FaceType;
                                    iCardImageIndex = aNormalCardList[k].CardImageIndex;
                                }
                            }
                        }
                        // Unlike level 1, the pond card is added before the bait is removed; both
                        // use values captured by the scan above.
                        StartOutcardFlashForComp(cbCompBait.GetNormalCardList()[index], cbPond);
                        cbPond.AddCard(new NormalCard(iCardImageIndex));
                        cbCompBait.RemoveCardAt(index);
                        FromSender(cbCompBait, 1);
                    }
                }
            }
        }


        /// <summary>
        /// Redraws all four browsers. This also fires their AfterShow handlers, so scores update
        /// and an empty-bait end check can run before the user is re-enabled.
        /// </summary>
        private void bwComputerFishing_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e) {
            cbPond.ShowCard();
            cbCompCask.ShowCard();
            cbMyCask.ShowCard();
            cbCompBait.ShowCard();
            ChangeMyControlsState(true);
        }

        /// <summary>
        /// Same completion as fishing, because a discard can also leave both bait areas empty.
        /// </summary>
        private void bwComputerOutcard_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e) {
            cbPond.ShowCard();
            cbCompCask.ShowCard();
            cbMyCask.ShowCard();
            cbCompBait.ShowCard();
            ChangeMyControlsState(true);
        }





        #endregion

        /// <summary>
        /// Fills the dialog with new NormalCard objects built from the opponent cask's image
        /// indices, not with the cask's own cards. The dialog is modal and disposed once closed.
        /// </summary>
        private void llbCompCask_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            frmShowCaskInfo fm = new frmShowCaskInfo();
            fm.MyCardBrowser.ClearCard();
            for (int i = 0; i < cbCompCask.GetNormalCardList().Count; i++) {
                NormalCard a = new NormalCard(cbCompCask.GetNormalCardList()[i].CardImageIndex);
                fm.MyCardBrowser.AddCard(a);
            }
            fm.MyCardBrowser.ShowCard();
            
            fm.ShowDialog();
            fm.Dispose();
        }

        /// <summary>
        /// Same view for the user's own cask.
        /// </summary>
        private void llbMyCask_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            frmShowCaskInfo fm = new frmShowCaskInfo();
            fm.MyCardBrowser.ClearCard();
            for (int i = 0; i < cbMyCask.GetNormalCardList().Count; i++) {
                NormalCard a = new NormalCard(cbMyCask.GetNormalCardList()[i].CardImageIndex);
                fm.MyCardBrowser.AddCard(a);
            }
            fm.MyCardBrowser.ShowCard();
           
            fm.ShowDialog();
            fm.Dispose();
        }
    }
}
