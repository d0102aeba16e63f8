// Tests des travaux de la fenetre Principale, sur le boitier de remplacement (stubs/)

using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MegamicrosACQ1024;
using Xunit;

namespace MegamicrosACQ1024.Tests
{
	/// <summary>
	/// xUnit builds a new instance for each test, so each test gets its own temporary folder and
	/// form, and both are removed in Dispose even when an assertion fails.
	/// </summary>
	public class PrincipaleTests : IDisposable
	{
		/// <summary>
		/// Lets reflection reach the form's private controls and event handlers as well as its
		/// public members.
		/// </summary>
		const BindingFlags TOUT = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
		/// <summary>
		/// The "N" format gives the Guid without hyphens, so each test writes to a folder name no
		/// other run shares.
		/// </summary>
		readonly string dossier = Path.Combine(Path.GetTempPath(), "acq1024_" + Guid.NewGuid().ToString("N"));
		/// <summary>
		/// Form under test; a test that closes and disposes it itself sets it back to null.
		/// </summary>
		Principale f;

		public PrincipaleTests()
		{
			Directory.CreateDirectory(dossier);
		}

		public void Dispose()
		{
			if (f != null)
				f.Dispose();
			// Recursive delete also removes the .dat, .txt and .mic files the tests write there.
			Directory.Delete(dossier, true);
		}

		static T Champ<T>(Principale p, string nom)
		{
			// A misspelt name makes GetField return null, and the test fails with a
			// NullReferenceException rather than an assertion.
			return (T)typeof(Principale).GetField(nom, TOUT).GetValue(p);
		}

		// Calls a handler of the form as its control would.
		static void Clic(Principale p, string nom, object sender = null)
		{
			// The sender defaults to the form itself, and handlers always receive EventArgs.Empty.
			typeof(Principale).GetMethod(nom, TOUT).Invoke(p, new object[] { sender ?? p, EventArgs.Empty });
		}

		static string Info()
		{
			// The info box is static, so it is read through the class and not through an instance.
			return Principale.txtBox_Info.Text;
		}

		static Principale Ouvre()
		{
			var p = new Principale();
			p.Show();
			// Pumps pending messages so the form's Load work has run before the test inspects its
			// controls.
			Application.DoEvents();
			return p;
		}

		static Principale Initialise()
		{
			var p = Ouvre();
			Clic(p, "button_Init_Click");
			return p;
		}

		static void Attend(Func<bool> fini, double secondes)
		{
			var t = Stopwatch.StartNew();
			// Pumping messages while waiting lets work the acquisition thread posts to the UI
			// thread run; otherwise the wait could never end.
			while (!fini() && t.Elapsed.TotalSeconds < secondes) {
				Application.DoEvents();
				Thread.Sleep(5);
			}
			// Reports a timeout plainly instead of letting later assertions fail on a
			// half-finished run.
			Assert.True(fini(), "not done in time");
		}

		// Only the beams given stay active, through the form's own boxes.
		static void Faisceaux(Principale p, params int[] actifs)
		{
			var tous = Champ<CheckBox>(p, "checkBox_Tous");
			tous.Checked = false;
			// Clearing the all-beams box and running its click handler unchecks every microphone
			// before the chosen beams are added back.
			Clic(p, "checkBox_Tous_Click", tous);
			foreach (int i in actifs) {
				p.faisceaux_T[i].Checked = true;
				// Setting Checked from code does not run the click logic, so the beam handler is
				// called directly. For example, beams 0 and 9 give 16 microphones, 15 once grid[9,
				// 2] is removed.
				p.faisceaux_valide(p.faisceaux_T[i], EventArgs.Empty);
			}
			Clic(p, "button_Retour_Click");
		}

		static int[] Mots(string fichier)
		{
			byte[] octets = File.ReadAllBytes(fichier);
			var mots = new int[octets.Length / 4];
			// Words are read in machine byte order; a trailing partial word, if any, is dropped
			// because only mots.Length * 4 bytes are copied.
			Buffer.BlockCopy(octets, 0, mots, 0, mots.Length * 4);
			return mots;
		}

		[Fact]
		public void La_fenetre_s_ouvre_avec_seul_Init_utilisable()
		{
			f = Ouvre();
			Assert.True(Champ<Button>(f, "button_Init").Enabled);
			Assert.True(Champ<Button>(f, "button_Sauv_Config").Visible);
			Assert.False(Champ<Button>(f, "button_Start").Enabled);
			Assert.False(Champ<Panel>(f, "panel_Init").Enabled);
			Assert.False(Champ<GroupBox>(f, "groupBox_Choix").Enabled);
			Assert.False(f.groupBox_Choix_Micros.Visible);
			Assert.False(Champ<GroupBox>(f, "groupBox_Test").Visible);
			Assert.True(Principale.record && Principale.fich_auto);
			Assert.NotNull(Champ<PictureBox>(f, "pictureBox_ColorBar").Image);
			Assert.Equal(Color.Gray, f.grid_n[0, 0].BackColor);
		}

		[Fact]
		public void Init_sur_le_boitier_rend_tout_utilisable_et_le_mode_avance_commande_le_boitier()
		{
			f = Initialise();
			Assert.Contains("Liaison USB activée", Info());
			Assert.Contains("détecté", Info());
			Assert.True(Champ<Button>(f, "button_Start").Enabled);
			Assert.True(Champ<Panel>(f, "panel_Init").Enabled);
			Assert.True(Champ<GroupBox>(f, "groupBox_Choix").Enabled);

			Champ<CheckBox>(f, "checkBox_Test").Checked = true;
			Assert.True(Champ<GroupBox>(f, "groupBox_Test").Visible);
			// The reset and test calls report success as 0.
			Assert.Equal(0, f.reset_micros());
			Clic(f, "button_Reset_PH_Click");
			Clic(f, "button_Reset_FX3_Click");
			Assert.Contains("Reset B0", Info());
			Assert.Contains("Reset Pseudo Hard", Info());
			Assert.Contains("Reset FX3", Info());
			Assert.Equal(0, f.test_boitier());
		}

		[Fact]
		public void Sauv_Config_puis_Lit_Config_rend_le_meme_ecran()
		{
			f = Ouvre();
			Champ<ListBox>(f, "listBox_Freq").TopIndex = 2;		// " 41 667"
			Champ<NumericUpDown>(f, "numericUpDown_Duree").Value = 2.5m;
			f.grid[3, 5].Checked = false;
			// The handler is run by hand so the beam, block and packet boxes follow the single
			// removed microphone.
			f.micro_valide(f.grid[3, 5], EventArgs.Empty);
			f.grid_VA[5].Checked = true;
			Champ<CheckBox>(f, "checkBox_CptC").Checked = true;
			Champ<RadioButton>(f, "radioButton_Start_Trig1").Checked = true;
			Champ<RadioButton>(f, "radioButton_Start_FD").Checked = true;
			Champ<RadioButton>(f, "radioButton_Float").Checked = true;
			Champ<CheckBox>(f, "checkBox_Record").Checked = false;
			Champ<TextBox>(f, "textBox_Rep").Text = dossier;
			Champ<TextBox>(f, "textBox_Nom_Fich").Text = "Essai";
			string config = Path.Combine(dossier, "essai.txt");
			f.ecrit_config(config);
			f.Dispose();

			f = Ouvre();
			f.lit_config(config);
			Assert.Equal(2, Champ<ListBox>(f, "listBox_Freq").TopIndex);
			Assert.Equal(2.5m, Champ<NumericUpDown>(f, "numericUpDown_Duree").Value);
			// This box was never set by the test; it comes back checked from its starting state.
			Assert.True(Champ<CheckBox>(f, "checkBox_Definie").Checked);
			Assert.False(f.grid[3, 5].Checked);
			// Indices run over 128 beams of 8 microphones, so grid[127, 7] is the last one.
			Assert.True(f.grid[3, 4].Checked && f.grid[127, 7].Checked);
			Assert.False(f.faisceaux_T[3].Checked || f.bloc_T[0].Checked || f.paq_T.Checked);
			Assert.Equal(Color.White, f.grid_n[3, 5].BackColor);
			Assert.True(f.grid_VA[5].Checked);
			Assert.False(f.grid_VA[4].Checked);
			Assert.True(Champ<CheckBox>(f, "checkBox_CptC").Checked);
			Assert.True(Champ<RadioButton>(f, "radioButton_Start_Trig1").Checked);
			Assert.True(Champ<RadioButton>(f, "radioButton_Start_FD").Checked);
			Assert.True(Champ<RadioButton>(f, "radioButton_Float").Checked);
			Assert.False(Champ<CheckBox>(f, "checkBox_Record").Checked);
			Assert.Equal("Essai", Champ<TextBox>(f, "textBox_Nom_Fich").Text);
			// The form may store the folder with a trailing backslash, so it is trimmed before
			// comparing.
			Assert.Equal(dossier, Champ<TextBox>(f, "textBox_Rep").Text.TrimEnd('\\'));
		}

		[Fact]
		public void Un_fichier_mic_relu_rend_la_meme_grille()
		{
			f = Ouvre();
			Faisceaux(f, 0, 9);
			f.grid[9, 2].Checked = false;
			f.micro_valide(f.grid[9, 2], EventArgs.Empty);
			string micros = Path.Combine(dossier, "essai.mic");
			File.WriteAllBytes(micros, f.valide_micros());
			Assert.Equal(15, f.nb_micros);
			f.Dispose();

			f = Ouvre();
			f.lit_micros(micros);
			for (int i = 0; i < 128; i++) {
				for (int m = 0; m < 8; m++) {
					// Expected grid: all of beam 0 and beam 9 without microphone 2, 15 in all.
					Assert.Equal(i == 0 || (i == 9 && m != 2), f.grid[i, m].Checked);
				}
			}
			Assert.True(f.faisceaux_T[0].Checked);
			Assert.False(f.faisceaux_T[9].Checked || f.bloc_T[0].Checked || f.paq_T.Checked);
			Assert.False(Champ<CheckBox>(f, "checkBox_Tous").Checked);
			Assert.Equal(15, f.nb_micros);
		}

		[Fact]
		public void Un_enregistrement_suit_la_frequence_la_duree_et_les_micros_choisis()
		{
			f = Initialise();
			Faisceaux(f, 0, 1);
			Champ<ListBox>(f, "listBox_Freq").TopIndex = 16;		// " 2 000"
			Clic(f, "listBox_Freq_Click");
			Champ<NumericUpDown>(f, "numericUpDown_Duree").Value = 0.5m;
			Champ<TextBox>(f, "textBox_Rep").Text = dossier;
			var t = Stopwatch.StartNew();
			Clic(f, "button_Start_Click");
			Assert.False(Champ<Button>(f, "button_Start").Visible);
			Attend(() => !f.started, 30);

			// The box paced the run at 2 kHz: 1000 samples took about half a second.
			Assert.True(t.Elapsed.TotalSeconds > 0.4);
			Assert.Equal(17, Principale.nb_voies);
			int[] mots = Mots(Path.Combine(dossier, "Test_000.dat"));
			// 2000 Hz for 0.5 s gives 1000 samples; 16 microphones plus one more word give 17
			// words each, 17000 in the file.
			Assert.Equal(1000 * 17, mots.Length);
			for (int s = 0; s < 1000; s++) {
				// The first word of each sample equals the sample's index, so it acts as a counter
				// with no gaps.
				Assert.Equal(s, mots[s * 17]);
			}
			Assert.False(Principale.erreur_compteur);
			Assert.Contains("1000 échantillons reçus", Info());
			Assert.NotEqual(Color.Gray, f.grid_n[1, 7].BackColor);
			Assert.NotEqual(Color.White, f.grid_n[1, 7].BackColor);
			// The active microphone [1, 7] is coloured by the run, while the inactive [2, 0] stays
			// white.
			Assert.Equal(Color.White, f.grid_n[2, 0].BackColor);
			Assert.True(Champ<Button>(f, "button_Start").Visible && Champ<Button>(f, "button_Start").Enabled);

			// The run writes its settings beside the data under the same name, and reading them
			// back restores the frequency and the 16 microphones.
			f.lit_config(Path.Combine(dossier, "Test_000.txt"));
			Assert.Equal(16, Champ<ListBox>(f, "listBox_Freq").TopIndex);
			Assert.Equal(16, f.nb_micros);
		}

		[Fact]
		public void Stop_et_Abort_arretent_une_acquisition_sans_duree()
		{
			f = Initialise();
			Faisceaux(f, 5);
			// With no fixed duration the run goes on until Stop is clicked.
			Champ<CheckBox>(f, "checkBox_Definie").Checked = false;
			Champ<TextBox>(f, "textBox_Rep").Text = dossier;
			Clic(f, "button_Start_Click");
			Attend(() => Info().Contains("Acquisition lancée"), 5);
			Thread.Sleep(300);
			Clic(f, "button_Stop_Click");
			Attend(() => !f.started, 10);
			int[] mots = Mots(Path.Combine(dossier, "Test_000.dat"));
			// Beam 5 alone gives 8 microphones plus the counter, 9 words per sample; Stop may come
			// at any time, but only whole samples are written.
			Assert.True(mots.Length > 0 && mots.Length % 9 == 0);
			for (int s = 0; s < mots.Length / 9; s++) {
				Assert.Equal(s, mots[s * 9]);
			}

			// The next run, in float32 words, is aborted: the worker stops the box itself.
			Champ<RadioButton>(f, "radioButton_Float").Checked = true;
			Clic(f, "button_Start_Click");
			Thread.Sleep(300);
			Clic(f, "button_Abort_Click");
			Attend(() => !f.started, 10);
			Assert.Equal(0, Lecture(f));
			byte[] octets = File.ReadAllBytes(Path.Combine(dossier, "Test_001.dat"));
			// 9 float32 words take 36 bytes per sample, and this second run writes to the next
			// numbered file.
			Assert.True(octets.Length > 36);
			for (int s = 0; s < octets.Length / 36; s++) {
				Assert.Equal(s, BitConverter.ToSingle(octets, s * 36));
			}
			Assert.False(Principale.erreur_compteur);
		}

		[Fact]
		public unsafe void Fermer_la_fenetre_pendant_une_acquisition_arrete_le_boitier()
		{
			f = Initialise();
			// Recording is off so closing the form is tested without a file being written.
			Champ<CheckBox>(f, "checkBox_Record").Checked = false;
			Champ<CheckBox>(f, "checkBox_Definie").Checked = false;
			Clic(f, "button_Start_Click");
			Thread.Sleep(200);
			f.Close();
			Assert.True(f.IsDisposed);
			// The acquisition thread must be finished once the form has closed.
			Assert.False(f.lecture.IsAlive);
			// The device is opened again so the test can check that it no longer sends data.
			f.handle = Natif.libusb_open_device_with_vid_pid(null, 0xFE27, 0xAC02);
			Assert.Equal(0, Lecture(f));
			// The form is already disposed, so Dispose must not touch it again.
			f = null;
		}

		// Bytes that the box still sends, read straight from it.
		static unsafe int Lecture(Principale p)
		{
			var octets = stackalloc byte[64];
			int transferes = 0;
			// Endpoint 0x81 is IN endpoint 1 (bit 7 marks device-to-host). After 200 ms without
			// data the count stays 0; the return code is ignored and only the count is used.
			Natif.libusb_bulk_transfer(p.handle, 0x81, octets, 64, &transferes, 200);
			return transferes;
		}
	}
}
