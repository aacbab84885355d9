using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MyCard.Tests
{
    /// <summary>
    ///     The game in a window, as Program shows it, with access to its parts for the tests.
    /// </summary>
    internal sealed class Game : IDisposable
    {
        public readonly GamePlace4Fishing Place = new GamePlace4Fishing();
        private readonly Form _form = new Form { AutoSize = true };

        static Game()
        {
            // Mono's SoundPlayer never returns where ALSA has no device: the tests play into its null one.
            var config = Path.Combine(Path.GetTempPath(), "mycard-null-sound.conf");
            File.WriteAllText(config, "pcm.!default { type null }\n");
            setenv("ALSA_CONFIG_PATH", config, 1);
        }

        [DllImport("libc")]
        private static extern int setenv(string name, string value, int overwrite);

        public Game(int computerLevel = 2)
        {
            // The first window installs this context on a thread that has none; xunit's has its own.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            FishingOptions.FlashSpeed = 1;
            FishingOptions.ComputerLevel = computerLevel;
            _form.Controls.Add(Place);
            _form.Show();
            Pump(50);
        }

        public CardBrowser MyBait => Get<CardBrowser>("cbMyBait");
        public CardBrowser MyCask => Get<CardBrowser>("cbMyCask");
        public CardBrowser CompBait => Get<CardBrowser>("cbCompBait");
        public CardBrowser CompCask => Get<CardBrowser>("cbCompCask");
        public CardBrowser Pond => Get<CardBrowser>("cbPond");
        public CardBrowser Sender => Get<CardBrowser>("cbSender");

        public string Text(string label) => Get<Control>(label).Text;

        public void Dispose()
        {
            FishingOptions.ComputerLevel = 2;
            // The turn worker waits on an event that every game shares: without its bait area it
            // stops at the next signal instead of playing this closed game.
            typeof(GamePlace4Fishing).GetField("cbCompBait", BindingFlags.NonPublic | BindingFlags.Instance)
                .SetValue(Place, null);
            _form.Dispose();
        }

        public T Get<T>(string field)
        {
            return (T)typeof(GamePlace4Fishing).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance)
                .GetValue(Place);
        }

        /// <summary>
        ///     The image index of a card: suit 0 方块, 1 梅花, 2 红桃, 3 黑桃; rank 1 (A) to 13 (K).
        /// </summary>
        public static int Index(int suit, int rank)
        {
            return suit * 13 + rank - 1;
        }

        public static int[] Indices(CardBrowser browser)
        {
            return browser.GetNormalCardList().Select(c => c.CardImageIndex).ToArray();
        }

        /// <summary>
        ///     Lays out a whole game: every area gets the given cards, then each is shown.
        /// </summary>
        public void Deal(int[] myBait, int[] compBait, int[] pond, int[] myCask, int[] compCask, int[] sender)
        {
            Fill(MyBait, myBait);
            Fill(CompBait, compBait);
            Fill(Pond, pond);
            Fill(MyCask, myCask);
            Fill(CompCask, compCask);
            Fill(Sender, sender);
            foreach (var browser in new[] { MyBait, CompBait, Pond, MyCask, CompCask, Sender })
                browser.ShowCard();
        }

        private static void Fill(CardBrowser browser, IEnumerable<int> indices)
        {
            browser.ClearCard();
            foreach (var index in indices)
                browser.AddCard(new NormalCard(index) { SelectedStyle = browser.SelectedStyle });
        }

        /// <summary>
        ///     A mouse button pressed on the control, as the window delivers it.
        /// </summary>
        public static void Press(Control control, MouseButtons button)
        {
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(control, new object[] { new MouseEventArgs(button, 1, 5, 5, 0) });
        }

        public static void Pump(int milliseconds)
        {
            var watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(2);
            }
        }

        public static void WaitUntil(Func<bool> done)
        {
            var watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < 10000)
            {
                Application.DoEvents();
                Thread.Sleep(2);
            }

            Assert.True(done(), "timed out");
        }

        /// <summary>
        ///     Waits until every animation is over and the bait area is the player's again.
        /// </summary>
        public void WaitForMyTurn()
        {
            var workers = new[] { "bwPlayerFishing", "bwPlayerOutcard", "bwComputerFishing", "bwComputerOutcard" }
                .Select(Get<BackgroundWorker>).ToArray();
            Pump(30);
            WaitUntil(() => workers.All(w => !w.IsBusy) && Get<Control>("gbMyBait").Enabled);
            Pump(30);
        }

        /// <summary>
        ///     Answers the next modal window that opens (a message box or a dialog) once it is up.
        /// </summary>
        public static void AnswerNextWindow(Action<Form> answer)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 20 };
            timer.Tick += (s, e) =>
            {
                var window = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible);
                if (window == null)
                    return;
                timer.Stop();
                answer(window);
            };
            timer.Start();
        }
    }
}
