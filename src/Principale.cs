//	Objet			:	Programme d'acquisition pour le Megamicros_1024


using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Threading;

namespace MegamicrosACQ1024
{
	public partial class Principale : Form
	{
		// initialisation
		// **************

        public static int[] FREQ = new int[17] {
            10,11,12,13,14,15,16,20,25,40,50,80,100,125,160,200,250
		};

        /// <summary>
        /// This table is indexed like FREQ and listBox_Freq, one entry per frequency. In normal
        /// mode it gives the delay sent with command 7 for the selected frequency.
        /// </summary>
        public static int[] DELAY = new int[17] {
            10,	9,	9,	9,	9,	9,	9,	8,	8,	7,	7,	7,	7,	7,	7,	7,
            7
        };

        public static bool[] enabled = new bool[12];

		public unsafe libusb_device_handle* handle;

		// internal flags
		public bool initialisation_FX3 = false;
		public bool initialisation = false;
		public bool clock_def = false;
		public bool count_def = false;
		public bool started = false;
		public bool file_open = false;
		public bool stopped = false;
		public bool aborted = false;
		public bool commentaires = false;
		public static bool fini = false;
		public static bool fin_en_cours = false;
		public static unsafe bool* t_fini = (bool*)Natif.alloue(32u);

		public static bool record = false;
		public static bool test = false;
		public static bool compteur = false;
		public static bool status = false;
		public static bool erreur_compteur = false;
		public static bool test_init = false;
		public static bool err_timeout = false;
		public static bool fich_auto = false;
		public static unsafe bool* transf_arret = (bool*)Natif.alloue(32u);
        public static unsafe uint* pos_compteur = (uint*)Natif.alloue(128u);
		public static int val_compteur;
		public static int increment_compteur;
		public static int increment_position;
		public static uint position_compteur;

		public static unsafe _iobuf* Filep;
		public StreamWriter log;
		public FileStream Mu;
        public static TextBox txtBox_Info;
		public uint count = 0;
		public uint n_pkt;
		public uint num_pkt_aff;
		public static uint num_pkt;
        public static ulong ntr;
		public static ulong ntw;

        public static int TimeOut;
        public static int nb_voies;

        public static unsafe libusb_transfer** transfert = (libusb_transfer**)Natif.alloue(128u);
		public int retour;
		public int nb_micros;
		public int num_freq;
		public unsafe byte* buf;
		public static unsafe sbyte** buffers = (sbyte**)Natif.alloue(128u);
		public unsafe int* num_mic_valid;
		public unsafe int* num_voies_valid;

		public float duree_max;
		public float duree;
		public float frequence;

		// Definition de la matrice d'affichage des micros et des voies valides
		public CheckBox[,] grid;
		public Panel[,] grid_n;

		// case a cocher pour valider tous les micros du faisceau F ou toutes les voies du bloc B ou toutes les voies valides
		public CheckBox[] faisceaux_T;
		public CheckBox[] bloc_T;
		public CheckBox[] grid_VA;
		public CheckBox[] grid_FV;
		public CheckBox paq_T;

		// numeros des micros et des faisceaux
		public Label[] num_faisceaux;
		public Label[] lab_faisc;
		public Label[] lab_mic;
		public Label[] lab_bloc;
		public static string[] BLOC = {
		                                  "Bloc_A",
		                                  "Bloc_B",
		                                  "Bloc_C",
		                                  "Bloc_D"
		                              };
		public Label[,] num_micros;
		public Label lab_tous;
		public static uint[] a_ecrire = new uint[32];
		public GroupBox groupBox_Choix_Micros;
		public string acqui_name;
		public string commentaire;
		public string nom_dir;
        public unsafe int* R_jet;
        public unsafe int* V_jet;
        public unsafe int* B_jet;
		public Point position_ini;
		public Size taille_ini;
		public Thread lecture;
		public volatile bool affichage_en_cours = false;

		// Demarrage : fenetre, tableaux non geres, afficheur de niveaux, echelle de couleurs
		// *********************************************************************************
		public unsafe Principale()
		{
			buf = (byte*)Natif.alloue(64u);
			R_jet = (int*)Natif.alloue(512u);
			V_jet = (int*)Natif.alloue(512u);
			B_jet = (int*)Natif.alloue(512u);
			num_mic_valid = (int*)Natif.alloue(4096u);
			num_voies_valid = (int*)Natif.alloue(64u);
			InitializeComponent();
			txtBox_Info = textBox_Info;
			TimeOut = 1000;
			creation_cases();
			init_colorbar();
			valide_micros();
			affiche_micros(false);
			// The designer sets Checked before it attaches the handlers, so the screen is put in
			// step with the check boxes here.
			checkBox_Record_CheckedChanged(this, null);
			checkBox_Nom_Fich_CheckedChanged(this, null);
			checkBox_Test_CheckedChanged(this, null);
			// Only Init is usable until the box answers.
			for (int k = 0; k < 12; k++) {
				enabled[k] = k == 0;
			}
			enable();
		}

        private unsafe void fermeture()
		{
			// Micros are reset before the interface is released, while the handle can still send
			// commands.
			if (handle != null) {
				// A run still going is aborted first: its worker sends the stop command and ends.
				if (started && lecture != null) {
					aborted = true;
					lecture.Join();
				}
				reset_micros();
				Natif.libusb_release_interface(handle, 0);
				Natif.libusb_close(handle);
				Natif.libusb_exit(null);
			}

			// Designer components are released after the device, which matches what Dispose does.
			if (components != null) {
				components.Dispose();
			}
		}

		// commande p,rasie sur le port usb par argument
		// *********************************************
		public static unsafe int write_command(libusb_device_handle* udh, int request, byte* data, int length)
		{
			const byte LIBUSB_REQUEST_TYPE_VENDOR = 0x40;
			const byte LIBUSB_ENDPOINT_OUT = 0x00;
			int index = 0;
			int value = 0;
			byte requestType = LIBUSB_REQUEST_TYPE_VENDOR | LIBUSB_ENDPOINT_OUT;
			// Vendor request, host to device, with index and value always 0. The request byte
			// carries the command code and the payload goes in the data stage. The call returns
			// the byte count sent, or a negative code, and waits at most TimeOut.
			return Natif.libusb_control_transfer(udh, requestType, (byte)request, (ushort)value, (ushort)index, data, (ushort)length, (uint)TimeOut);
		}

		// Routine d'affichage sur la fenetre du haut droite
		// *************************************************
		public static void call_verb(string verbose, int flag)
		{
			// Cross-thread checks are turned off so that code off the UI thread can also append to
			// the info box. Flag 1 also opens a modal alert.
			CheckForIllegalCrossThreadCalls = false;
			switch (flag) {
				case 0:
					txtBox_Info.AppendText(verbose);
					break;

				case 1:
					txtBox_Info.AppendText(verbose);
					MessageBox.Show("Alerte : " + verbose, "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					break;

				default:
					txtBox_Info.AppendText(verbose);
					break;
			}
		}

		// Initialisation du USB
		// *********************
		public unsafe int init_USB()
		{
			const int LIBUSB_LOG_LEVEL_INFO = 3;
			const int MEGAMICROS_VID = 0xFE27;
			const int ACQ_1024_PID = 0xAC02;
			int retour;

			// Any previous session is released before reopening, so Init can be pressed again
			// without holding the interface twice.
			if (handle != null) {
				Natif.libusb_release_interface(handle, 0);
				Natif.libusb_close(handle);
			}

			initialisation_FX3 = false;
			handle = null;
			Natif.libusb_init(null);

			Natif.libusb_set_debug(null, LIBUSB_LOG_LEVEL_INFO);
			handle = Natif.libusb_open_device_with_vid_pid(null, MEGAMICROS_VID, ACQ_1024_PID);
			if (handle != null) {
				// claim interface 0 (the first) of device 

				retour = Natif.libusb_claim_interface(handle, 0);
				if (retour != 0) {
					Natif.libusb_close(handle);
					handle = null;
					call_verb(string.Format("Liaison USB refusée : erreur {0} !" + "\r\n", retour), 1);
					return -1;
				}
				call_verb("Liaison USB activée !" + "\r\n", 0);
				// Every command path checks this flag before it uses handle.
				initialisation_FX3 = true;
				return 0;
			}
			else {
				call_verb("Pas de détection de Megamicros !" + "\r\n", 1);
				return -1;
			}
		}

		// Commande 176 a 191 => B0 a BF
		// Commande : DATA [0] = code commande de B0 a BF (PH_CMD en general)
		// Commande : DATA [1:n] = parametres eventuels
		// **************************************************************************
		public unsafe int commande(int nb_arg)
		{
			// The request code is 176 (0xB0) plus the number of arguments. buf[0] holds the
			// command code and buf[1..nb_arg] its parameters, so nb_arg + 1 bytes are sent. For
			// example, calcul_count sends 4 arguments as request 180 with 5 bytes, and Stop sends
			// 1 argument as request 177 with 2 bytes.
			int request = nb_arg + 176;
			return write_command(handle, request, buf, nb_arg + 1);
		}

		// Routine de creation des cases du panel de gauche
		// ************************************************
		public void creation_cases()
		{
			int i, j, k, l, m, taille_mic_X, taille_delta_X, taille_delta_Y;
			taille_mic_X = 10;
			taille_delta_Y = 10;
			taille_delta_X = 20;
			int pos_init_Y = 45;
			int pas_X = 90;
			int pas_Y = 110;
			grid_n = new Panel[128, 8];
			lab_bloc = new Label[16];

			// Creation des cadres gris du fond		
			for (i = 0; i < 16; i++) {
				// Each level display block holds 8 beams by 8 micros as 8x8 pixel panels, with 8
				// blocks per row in 2 rows. Block i covers beams i*8 to i*8+7.
				l = taille_delta_X + i % 8 * pas_X;
				j = pos_init_Y + i / 8 * pas_Y;
				lab_bloc[i] = new Label();
				lab_bloc[i].Location = new Point(l, j - 15);
				lab_bloc[i].Text = string.Format("F{0} -> F{1}", i * 8, i * 8 + 7);
				lab_bloc[i].TextAlign = ContentAlignment.MiddleCenter;
				lab_bloc[i].Size = new Size(taille_mic_X * 8, 12);
				lab_bloc[i].Font = new Font(lab_bloc[i].Font.Name, 8, lab_bloc[i].Font.Style, lab_bloc[i].Font.Unit);
				groupBox_Micros.Controls.Add(lab_bloc[i]);
				for (k = 0; k < 8; k++) {
					for (m = 0; m < 8; m++) {
						grid_n[i * 8 + k, m] = new Panel();
						grid_n[i * 8 + k, m].Location = new Point(l + k * taille_mic_X, j + m * taille_delta_Y);
						grid_n[i * 8 + k, m].Size = new Size(8, 8);
						groupBox_Micros.Controls.Add(grid_n[i * 8 + k, m]);
					}
				}
			}

			// Creation des cases à cocher des cadres gris du fond		

			taille_mic_X = 21;
			taille_delta_Y = 19;
			taille_delta_X = 88;
			pos_init_Y = 45;
			pas_X = 200;
			pas_Y = 240;
			groupBox_Choix_Micros = new GroupBox();
			Controls.Add(groupBox_Choix_Micros);
			groupBox_Choix_Micros.Location = new Point(1, 1);
			groupBox_Choix_Micros.Dock = DockStyle.Fill;
			grid = new CheckBox[128, 8];
			faisceaux_T = new CheckBox[128];
			bloc_T = new CheckBox[16];
			num_faisceaux = new Label[128];
			num_micros = new Label[3, 9];
			lab_faisc = new Label[3];
			lab_mic = new Label[3];
			lab_tous = new Label();
			paq_T = new CheckBox();
			for (i = 0; i < 16; i++) {
				// The selection grid places 6 blocks per row, so the 16 blocks fill 3 rows. That
				// is why three sets of row labels are created below.
				l = taille_delta_X + i % 6 * pas_X;
				j = pos_init_Y + i / 6 * pas_Y;
				for (k = 0; k < 8; k++) {
					int ndx = i * 8 + k;
					for (m = 0; m < 8; m++) {
						grid[ndx, m] = new CheckBox();
						grid[ndx, m].Location = new Point(l + k * taille_mic_X, j + m * taille_delta_Y);
						grid[ndx, m].Size = new Size(16, 16);
						grid[ndx, m].UseVisualStyleBackColor = true;
						grid[ndx, m].Checked = true;
						groupBox_Choix_Micros.Controls.Add(grid[ndx, m]);
						grid[ndx, m].Click += micro_valide;
					}
					faisceaux_T[ndx] = new CheckBox();
					// The beam box sits one row below the 8 micro boxes, and the block box sits
					// one row further down.
					faisceaux_T[ndx].Location = new Point(l + k * taille_mic_X, j + taille_delta_Y * 9);
					faisceaux_T[ndx].Size = new Size(16, 16);
					faisceaux_T[ndx].UseVisualStyleBackColor = true;
					faisceaux_T[ndx].Checked = true;
					groupBox_Choix_Micros.Controls.Add(faisceaux_T[ndx]);
					faisceaux_T[ndx].Click += faisceaux_valide;
					num_faisceaux[ndx] = new Label();
					num_faisceaux[ndx].Location = new Point(l - 4 + k * taille_mic_X, j - taille_delta_Y);
					num_faisceaux[ndx].Text = string.Format("{0:G}", ndx);
					num_faisceaux[ndx].TextAlign = ContentAlignment.MiddleCenter;
					num_faisceaux[ndx].Font = new Font(num_faisceaux[ndx].Font.Name, 8, num_faisceaux[ndx].Font.Style, num_faisceaux[ndx].Font.Unit);
					num_faisceaux[ndx].Size = new Size(24, 16);
					groupBox_Choix_Micros.Controls.Add(num_faisceaux[ndx]);
				}
				bloc_T[i] = new CheckBox();
				bloc_T[i].Location = new Point(l + taille_mic_X * 7 / 2, j + taille_delta_Y * 10);
				bloc_T[i].Size = new Size(16, 16);
				bloc_T[i].UseVisualStyleBackColor = true;
				bloc_T[i].Checked = true;
				groupBox_Choix_Micros.Controls.Add(bloc_T[i]);
				bloc_T[i].Click += blocs_valide;
			}
			for (i = 0; i < 3; i++) {
				j = pos_init_Y + i * pas_Y;
				lab_faisc[i] = new Label();
				lab_faisc[i].Location = new Point(10, j - taille_delta_Y);
				lab_faisc[i].Text = "Faisceaux";
				lab_faisc[i].Font = new Font(lab_faisc[i].Font.Name, 10, lab_faisc[i].Font.Style, lab_faisc[i].Font.Unit);
				groupBox_Choix_Micros.Controls.Add(lab_faisc[i]);
				for (k = 0; k < 8; k++) {
					num_micros[i, k] = new Label();
					num_micros[i, k].Location = new Point(taille_delta_X - taille_mic_X, j + k * taille_delta_Y);
					num_micros[i, k].Text = string.Format("{0:G}", k);
					num_micros[i, k].Font = new Font(num_micros[i, k].Font.Name, 9, num_micros[i, k].Font.Style, num_micros[i, k].Font.Unit);
					groupBox_Choix_Micros.Controls.Add(num_micros[i, k]);
				}
				num_micros[i, 8] = new Label();
				num_micros[i, 8].Location = new Point(taille_delta_X - taille_mic_X, j + taille_delta_Y * 9);
				num_micros[i, 8].Text = "T";
				num_micros[i, 8].Font = new Font(num_micros[i, 8].Font.Name, 9,
					num_micros[i, 8].Font.Style, num_micros[i, 8].Font.Unit);
				groupBox_Choix_Micros.Controls.Add(num_micros[i, 8]);
				lab_mic[i] = new Label();
				lab_mic[i].Location = new Point(30, j + taille_delta_Y);
				lab_mic[i].Size = new Size(22, 133);
				lab_mic[i].Text = "\r\nM\r\ni\r\nc\r\nr\r\no\r\ns";
				lab_mic[i].Font = new Font(lab_mic[i].Font.Name, 10, lab_mic[i].Font.Style, lab_mic[i].Font.Unit);
				groupBox_Choix_Micros.Controls.Add(lab_mic[i]);
				lab_mic[i].TextAlign = ContentAlignment.MiddleCenter;
			}

			// Case a cocher de tous les paquets
			paq_T.Location = new Point(taille_delta_X + pas_X * 4, pos_init_Y + pas_Y * 2 + taille_delta_Y * 10);
			paq_T.Size = new Size(16, 16);
			paq_T.UseVisualStyleBackColor = true;
			paq_T.Checked = true;
            groupBox_Choix_Micros.Controls.Add(paq_T);
			paq_T.Click += tout_valide;
			lab_tous.Location = new Point(taille_delta_X + pas_X * 4 - 15, pos_init_Y + pas_Y * 2 + taille_delta_Y * 9);
			lab_tous.Text = "Tous";
			lab_tous.Font = new Font(lab_tous.Font.Name, 12, FontStyle.Bold, lab_tous.Font.Unit);
			groupBox_Choix_Micros.Controls.Add(lab_tous);

			groupBox_Choix_Micros.Controls.Add(button_Save_Micros);
			groupBox_Choix_Micros.Controls.Add(button_Retour);
			button_Save_Micros.Location = new Point(taille_delta_X + pas_X * 4, pos_init_Y + pas_Y * 2 + taille_delta_Y);
			button_Retour.Location = new Point(taille_delta_X + pas_X * 4, pos_init_Y + pas_Y * 2 + taille_delta_Y * 5);
			button_Save_Micros.Show();
			button_Retour.Show();
			grid_VA = new CheckBox[16];
			for (i = 0; i < 16; i++) {
				grid_VA[i] = new CheckBox();
				grid_VA[i].Location = new Point((i % 4) * 50 + 10, i / 4 * 20 + 20);
				grid_VA[i].Size = new Size(45, 15);
				grid_VA[i].Text = string.Format("{0}", i);
				grid_VA[i].Font = new Font(grid_VA[i].Font.Name, 9, grid_VA[i].Font.Style, grid_VA[i].Font.Unit);
				groupBox_VA.Controls.Add(grid_VA[i]);
			}

			grid_FV = new CheckBox[16];
			for (i = 0; i < 16; i++) {
				grid_FV[i] = new CheckBox();
				grid_FV[i].Location = new Point(i * 20 + 20 + i / 4 * 10, 25);
				grid_FV[i].Size = new Size(15, 15);
				grid_FV[i].Checked = true;
				grid_FV[i].Font = new Font(grid_FV[i].Font.Name, 9, grid_FV[i].Font.Style, grid_FV[i].Font.Unit);
				groupBox_FV.Controls.Add(grid_FV[i]);
			}
		}

		// Cette routine gere toutes les commandes avec les cases à cocher des blocs de micros
		// Si l'une d'elles chage d'état, toutes les cases des micros du bloc doivent suivre
		// dont cette routine en un exemple.
		// *****************************************************************************************
		public void faisceaux_valide(object sender, EventArgs e)
		{
			int indx_F = 0;
			int i, j;
			CheckBox src = (CheckBox)sender;
			// The sender is found by reference among the 128 beam boxes.
			for (i = 0; i < 128; i++) {
				if (src == faisceaux_T[i])
					indx_F = i;
			}
			faisceaux_T[indx_F].Checked = src.Checked;
			for (j = 0; j < 8; j++) {
				grid[indx_F, j].Checked = src.Checked;
			}

			int indx_B = indx_F / 8;
			// A block is checked only when all 8 of its beams are, and "Tous" only when all 16
			// blocks are.
			bloc_T[indx_B].Checked = true;
			for (j = 0; j < 8; j++) {
				if (!faisceaux_T[indx_B * 8 + j].Checked)
					bloc_T[indx_B].Checked = false;
			}
			paq_T.Checked = true;
			for (i = 0; i < 16; i++) {
				if (!bloc_T[i].Checked)
					paq_T.Checked = false;
			}
		}

		// Cette routine gere toutes les commandes avec les cases à cocher des blocs de micros
		// Si l'une d'elles chage d'état, toutes les cases des micros du bloc doivent suivre
		// dont cette routine en un exemple.
		// ***************************************************************************************
		public void blocs_valide(object sender, EventArgs e)
		{
			int indx = 0;
			int i, j;
			CheckBox src = (CheckBox)sender;
			for (i = 0; i < 16; i++) {
				if (src == bloc_T[i])
					indx = i;
			}
			bloc_T[indx].Checked = src.Checked;
			for (i = indx * 8; i < indx * 8 + 8; i++) {
				faisceaux_T[i].Checked = src.Checked;
				for (j = 0; j < 8; j++) {
					grid[i, j].Checked = src.Checked;
				}
			}
			paq_T.Checked = true;
			for (i = 0; i < 16; i++) {
				if (!bloc_T[i].Checked)
					paq_T.Checked = false;
			}
		}

		// Similaire aux deux precedentes
		// *******************************
		public void tout_valide(object sender, EventArgs e)
		{
			int i, j;
			CheckBox src = (CheckBox)sender;
			for (i = 0; i < 128; i++) {
				faisceaux_T[i].Checked = src.Checked;
				for (j = 0; j < 8; j++) {
					grid[i, j].Checked = src.Checked;
				}
			}
			// Blocks are set last so every level ends in the same state as the sender.
			for (i = 0; i < 16; i++) {
				bloc_T[i].Checked = src.Checked;
			}
		}

		// Similaire aux precedentes
		// *************************
		public void micro_valide(object sender, EventArgs e)
		{
			int indx_F = 0;
			int indx_B;
			int i, j;
			CheckBox src = (CheckBox)sender;
			for (i = 0; i < 128; i++) {
				for (j = 0; j < 8; j++) {
					if (src == grid[i, j]) {
						indx_F = i;
					}
				}
			}
			// A beam is checked only when all 8 of its micros are. The block and "Tous" boxes are
			// then recomputed the same way.
			faisceaux_T[indx_F].Checked = true;
			for (j = 0; j < 8; j++) {
				if (!grid[indx_F, j].Checked)
					faisceaux_T[indx_F].Checked = false;
			}
			indx_B = indx_F / 8;
			bloc_T[indx_B].Checked = true;
			for (j = 0; j < 8; j++) {
				if (!faisceaux_T[indx_B * 8 + j].Checked)
					bloc_T[indx_B].Checked = false;
			}
			paq_T.Checked = true;
			for (i = 0; i < 16; i++) {
				if (!bloc_T[i].Checked)
					paq_T.Checked = false;
			}
		}

		// Selection des micros : un octet par faisceau, bit m = micro m du faisceau, et liste des
		// numeros des micros actifs pour l'afficheur de niveaux
		// ***************************************************************************************
		public unsafe byte[] valide_micros()
		{
			byte[] bufd = new byte[128];
			nb_micros = 0;
			for (int i = 0; i < 128; i++) {
				for (int m = 0; m < 8; m++) {
					if (grid[i, m].Checked) {
						bufd[i] |= (byte)(1 << m);
						num_mic_valid[nb_micros++] = i * 8 + m;
					}
				}
			}
			return bufd;
		}

		// Affichage de la grille de selection (true) ou des micros actifs sur l'afficheur (false)
		// ***************************************************************************************
		public void affiche_micros(bool choix)
		{
			if (choix) {
				groupBox_Choix_Micros.Show();
				groupBox_Choix_Micros.BringToFront();
				return;
			}
			groupBox_Choix_Micros.Hide();
			for (int i = 0; i < 128; i++) {
				for (int m = 0; m < 8; m++) {
					grid_n[i, m].BackColor = grid[i, m].Checked ? Color.Gray : Color.White;
				}
			}
		}

		// Cette routine gere toutes les activations et desactivations des boites de dialogue
		// en fonction de l'etat de progression du programme ...
		// **********************************************************************************
		public void enable()
		{
			// Each entry in enabled drives one group of controls. Index 0 also shows or hides the
			// two config buttons.
			button_Init.Enabled = enabled[0];
			if (enabled[0]) {
				button_Sauv_Config.Show();
				button_Lit_Config.Show();
			}
			else {
				button_Sauv_Config.Hide();
				button_Lit_Config.Hide();
			}
			panel_Init.Enabled = enabled[1];
			panel_Duree.Enabled = enabled[2];
			checkBox_Definie.Enabled = enabled[2];
			groupBox_Data_Type.Enabled = enabled[4];
			checkBox_Record.Enabled = enabled[5];
			checkBox_Nom_Fich.Enabled = enabled[5];
			groupBox_Nom_Fich.Enabled = enabled[6];
			button_Fichier.Enabled = enabled[6];
			button_Comment.Enabled = enabled[6];
			checkBox_Test.Enabled = enabled[8];
			groupBox_Test.Enabled = enabled[8];
			button_Start.Enabled = enabled[9];
			panel_Start.Enabled = enabled[9];
			button_Stop.Enabled = enabled[10];
			groupBox_Choix.Enabled = enabled[7];
			textBox_Info.Enabled = enabled[11];
		}

		// Cette routine est appelee par les routines ecrit_fichier_dat et sur la liste de 
		// selection des frequence ...
		// *********************************************************************
		public unsafe void calcul_count(object sender, EventArgs e)
		{
			int n_oct = 4;
			if (!initialisation_FX3) {
				retour = init_USB();
			}
			if (retour == 0) {
				if (!clock_def)
					listBox_Freq_Click(sender, e);
				if (retour == 0) {
					duree = (float)decimal.ToDouble(numericUpDown_Duree.Value);
					// The count is the number of samples, truncated to an integer. For example, 5
					// s at 50 000 Hz gives 5 * 10 * 50000 / 10 = 250000.
					count = (uint)((ulong)(duree * 10.0 * frequence) / 10);
					// A count of 0 is sent when the duration is not defined, and Stop then treats
					// the run as having no fixed end.
					if (!checkBox_Definie.Checked)
						count = 0;
					buf[0] = 4;
					// The count is sent least significant byte first. 250000 = 0x0003D090 goes out
					// as 0x90, 0xD0, 0x03, 0x00.
					buf[1] = (byte)(count & 0xFF);
					buf[2] = (byte)((count & 0xFF00) >> 8);
					buf[3] = (byte)((count & 0xFF0000) >> 16);
					buf[4] = (byte)((count & 0xFF000000) >> 24);
					commande(n_oct);
					count_def = true;
				}
			}
		}

		// Choix de la frequence : l'entree affichee de la liste (TopIndex) donne l'horloge, puis
		// le delai et le nombre d'echantillons
		// ***************************************************************************************
		private unsafe void listBox_Freq_Click(object sender, EventArgs e)
		{
			int nargs = 1;
			num_freq = listBox_Freq.TopIndex;
			// FREQ holds divisors of 500 kHz, and the box takes the divisor less one.
			frequence = 500000.0f / FREQ[num_freq];
			buf[0] = 1; 		// command entry - CLOCK
			buf[1] = (byte)(FREQ[num_freq] - 1);
			retour = commande(nargs) == nargs + 1 ? 0 : -1;
			clock_def = retour == 0;
			if (test)
				call_verb(string.Format("Fréquence : {0:F0} Hz" + "\r\n", frequence), 0);
			if (clock_def) {
				numericUpDown_Delay_ValueChanged(sender, e);
				calcul_count(sender, e);
			}
		}

		// Initialisation de l'echelle de couleurs pour l'affichage des niveaux
		// ********************************************************************
		public unsafe void init_colorbar()
		{
			int i, j;
			Bitmap bmp;
			Color col;
			for (i = 0; i < 128; i++) {
				R_jet[i] = 0;
				V_jet[i] = 0;
				B_jet[i] = 0;
			}
			for (i = 47; i < 78; i++) {
				R_jet[i] = R_jet[i - 1] + 8;
			}
			for (i = 78; i < 111; i++) {
				R_jet[i] = 255;
			}
			for (i = 111; i < 128; i++) {
				R_jet[i] = R_jet[i - 1] - 8;
			}
			for (i = 15; i < 46; i++) {
				V_jet[i] = V_jet[i - 1] + 8;
			}
			for (i = 46; i < 79; i++) {
				V_jet[i] = 255;
			}
			for (i = 79; i < 110; i++) {
				V_jet[i] = V_jet[i - 1] - 8;
			}
			// This builds a 128-step colour scale, blue at the bottom through green and yellow to
			// red at the top.
			for (i = 0; i < 15; i++) {
				B_jet[i] = i * 8 + 143;
			}
			for (i = 15; i < 47; i++) {
				B_jet[i] = 255;
			}
			for (i = 47; i < 78; i++) {
				B_jet[i] = B_jet[i - 1] - 8;
			}
			bmp = new Bitmap(pictureBox_ColorBar.Width, 128);
			for (i = 0; i < 128; i++) {
				col = Color.FromArgb(255, R_jet[i], V_jet[i], B_jet[i]);
				for (j = 0; j < pictureBox_ColorBar.Width; j++) {
					// Rows are drawn from 127 - i, so index 0 is the bottom pixel.
					bmp.SetPixel(j, 127 - i, col);
				}
			}
			pictureBox_ColorBar.Image = bmp;
			pictureBox_ColorBar.Refresh();
		}

		// Routine de reset des micros
		// ***************************
		public unsafe int reset_micros()		// Routine correspondant a la commande LIBUSB encodee B0 0
		{
			int ret;
			int n_args = 0;
			if (!initialisation_FX3)
				init_USB();
			if (!initialisation_FX3) {
				ret = -1;
			}
			else {
				buf[0] = 0;
				int retour = commande(n_args);
				// After a micro reset the clock and the count must both be sent again, so their
				// flags are cleared here.
				initialisation = true;
				clock_def = false;
				count_def = false;
				started = false;
				if (test)
					call_verb("Reset B0" + "\r\n", 0);
				// Success means the device took exactly nb_arg + 1 bytes. Any other return,
				// including a negative error, reports -1.
				if (retour == n_args + 1)
					ret = 0;
				else {
					ret = -1;
				}
			}
			return ret;
		}

		// Initialisation du Megamicros : resets FX3, PH et micros puis test du boitier
		// **************************************************************************************
		public int initialise()
		{
			EventArgs e = null;
			int tempo = 10;

			// Reset fx3
			button_Reset_FX3_Click(this, e);

			if (!initialisation_FX3) {
				return -1;
			}
			Thread.Sleep(tempo);
			button_Reset_PH_Click(this, e);
			Thread.Sleep(tempo);
			button_Reset_Micros_Click(this, e);
			Thread.Sleep(tempo);
			button_Reset_PH_Click(this, e);
			Thread.Sleep(tempo);
			button_Reset_FX3_Click(this, e);
			Thread.Sleep(tempo);
			test_init = true;
			// Verbose mode is forced off while the box is tested, so the reset messages are not
			// printed during the check, then follows the advanced mode box again.
			test = false;
			if (test_boitier() != 0)
			{
				call_verb("Megamicros 1024 ne répond pas ! " + "\r\n" + "Vérifier l'alimentation !" + "\r\n", 1);
				test_init = false;
				test = checkBox_Test.Checked;
				return -1;
			}
			else {
				test_init = false;
				test = checkBox_Test.Checked;
				call_verb("Megamicros 1024 détecté `" + "\r\n" + "\r\n", 0);
				clock_def = false;
				num_freq = -1;
				// The flag follows the checkbox, so the first calcul_count after Init still sends
				// the count.
				count_def = checkBox_Definie.Checked; 		// active la variable de durée pour pouvoir faire les commandes (routine calcul_count)
				started = false;
				stopped = false;
				file_open = false;
				return 0;
			}
		}

		// Test du boitier : courte acquisition du seul compteur A, dont les mots doivent revenir
		// dans l'ordre. Renvoie 0 si le boitier repond, -1 sinon.
		// ***************************************************************************************
		public unsafe int test_boitier()
		{
			const int nb_ech = 16;
			int* mots = stackalloc int[nb_ech];
			int transferes = 0;
			buf[0] = 9; 		// data type int32
			buf[1] = 0;
			commande(1);
			buf[0] = 5; 		// bloc A : counter only
			buf[1] = 0;
			buf[2] = 0xFF;
			buf[3] = 0x80;
			commande(3);
			buf[0] = 4; 		// count
			buf[1] = nb_ech;
			buf[2] = 0;
			buf[3] = 0;
			buf[4] = 0;
			commande(4);
			buf[0] = 2; 		// start soft
			buf[1] = 0;
			commande(1);
			Natif.libusb_bulk_transfer(handle, 0x81, (byte*)mots, nb_ech * 4, &transferes, (uint)TimeOut);
			buf[0] = 3; 		// stop
			buf[1] = 0;
			commande(1);
			if (transferes != nb_ech * 4)
				return -1;
			for (int i = 0; i < nb_ech; i++) {
				if (mots[i] != i)
					return -1;
			}
			return 0;
		}

		// Routine de lecture de fichiers de config (.txt)
		// ***********************************************
		public void lit_config(string config_name)
		{
			int i;
			string[] splits;
			string s;
			char[] chars;
			char[] delimiter = new char[1] {
			                                   ' '
			                               };
			int[] tab = new int[8];
			int j = 0;

			// Initialisation des cases des micros a FALSE
			for (j = 0; j < 128; j++) {
				for (i = 0; i < 8; i++) {
					grid[j, i].Checked = false;
				}
			}
			// Every micro is cleared first, so any beam that has no Faisceau line in the file
			// stays off.
			StreamReader sr = File.OpenText(config_name);
			try {
				while ((s = sr.ReadLine()) != null) {
					if (!string.IsNullOrEmpty(s)) {
						// Lines starting with '[' or '%' are ignored. Empty lines are skipped before
						// the first character is read.
						chars = s.ToCharArray(0, 1);
						if (chars[0] != '[') {
							if (chars[0] != '%') {
								if (s.Contains("Frequence")) {
									splits = s.Split(delimiter, StringSplitOptions.RemoveEmptyEntries);
									for (i = 0; i < splits.Length; i++) {
										try {
											// Tokens that do not parse as numbers are skipped. Parsing
											// follows the current culture's decimal separator.
											double val = Convert.ToDouble(splits[i]);
											j = 0;
											foreach (int val_freq in FREQ) {
												// FREQ holds divisors of 500000. A line reading 50000
												// gives 500000 / 50000 = 10, which is index 0, the "
												// 50 000" entry. A line reading 45454 gives 11, which
												// is index 1.
												if (val_freq == (int)(500000 / val))
													break;
												j++;
											}
											listBox_Freq.TopIndex = j;
										}
										catch (FormatException) {
										}
										catch (OverflowException) {
										}
									}
								}
								if (s.Contains("Duree")) {
									splits = s.Split(delimiter, StringSplitOptions.RemoveEmptyEntries);
									for (i = 0; i < splits.Length; i++) {
										try {
											double val = Convert.ToDouble(splits[i]);
											if (val != 0) {
												decimal valeur = new decimal(val);
												numericUpDown_Duree.Value = valeur;
											}
											else {
												// A duration of 0 in the file means no fixed duration.
												checkBox_Definie.Checked = false;
											}
										}
										catch (FormatException) {
										}
										catch (OverflowException) {
										}
									}
								}
								if (s.Contains("Faisceau")) {
									// The beam number is the three characters after "Faisceau " (9
									// characters). Tokens after the first are the 8 micro states,
									// where 0 means off and any other value means on.
									j = Convert.ToInt16(s.Substring(9, 3));
									splits = s.Split(delimiter, StringSplitOptions.RemoveEmptyEntries);
									for (i = 0; i < 8; i++) {
										tab[i] = 0;
									}
									int l = 0;
									for (i = 1; i < splits.Length; i++) {
										try {
											tab[i - 1] = Convert.ToInt16(splits[i]);
											l++;
										}
										catch (FormatException) {
										}
										catch (OverflowException) {
										}
									}
									for (i = 0; i < 8; i++) {
										grid[j, i].Checked = Convert.ToBoolean(tab[i]);
										// Calling micro_valide after each box keeps the beam, block
										// and "Tous" boxes consistent with the micros just loaded.
										micro_valide(grid[j, i], null);
									}
									valide_micros();
									affiche_micros(false);
								}
								if (s.Contains("Bloc")) {
									splits = s.Split(delimiter, StringSplitOptions.RemoveEmptyEntries);
									j = -1;
									foreach (string nom_bloc in BLOC) {
										j++;
										// j becomes the position of the block name in BLOC, and that
										// block's 4 analog channels are grid_VA[j*4 .. j*4+3].
										if (nom_bloc == splits[0]) {
											break;
										}
									}
									for (i = 0; i < 4; i++) {
										tab[i] = 0;
									}
									int l = 0;
									for (i = 1; i < splits.Length; i++) {
										try {
											tab[l] = Convert.ToInt16(splits[i]);
											l++;
										}
										catch (FormatException) {
										}
										catch (OverflowException) {
										}
									}
									for (i = 0; i < 4; i++) {
										grid_VA[j * 4 + i].Checked = Convert.ToBoolean(tab[i]);
									}
								}
								if (s.Contains("Compteur")) {
									splits = s.Split(delimiter, StringSplitOptions.RemoveEmptyEntries);
									for (i = 0; i < 4; i++) {
										tab[i] = 0;
									}
									int l = 0;
									for (i = 1; i < splits.Length; i++) {
										try {
											tab[l] = Convert.ToInt16(splits[i]);
											l++;
										}
										catch (FormatException) {
										}
										catch (OverflowException) {
										}
									}
									// Counter entries only switch a counter on. A 0 in the file leaves
									// a counter that is already checked as it was.
									if (tab[0] != 0) {
										checkBox_CptA.Checked = true;
									}
									if (tab[1] != 0) {
										checkBox_CptB.Checked = true;
									}
									if (tab[2] != 0) {
										checkBox_CptC.Checked = true;
									}
									if (tab[3] != 0) {
										checkBox_CptD.Checked = true;
									}
								}
								if (s.Contains("Trig")) {
									splits = s.Split(delimiter, StringSplitOptions.RemoveEmptyEntries);
									// Token 2 is the start source. Token 3, the edge or level, is read
									// only for Trig1 and Trig2.
									if (splits[2] == "Soft")
										radioButton_Start_Soft.Checked = true;
									else {
										if (splits[2] == "Trig1")
											radioButton_Start_Trig1.Checked = true;
										else
											if (splits[2] == "Trig2")
											radioButton_Start_Trig2.Checked = true;
										if (splits[3] == "Flanc_montant")
											radioButton_Start_FM.Checked = true;
										else
											if (splits[3] == "Flanc_descendant")
											radioButton_Start_FD.Checked = true;
										else
											if (splits[3] == "Etat_haut")
											radioButton_Start_EH.Checked = true;
										else
											if (splits[3] == "Etat_bas")
											radioButton_Start_EB.Checked = true;
									}
								}
								if (s.Contains("Type")) {
									splits = s.Split(delimiter, StringSplitOptions.RemoveEmptyEntries);
									if (splits[2] == "int32")
										radioButton_Integer.Checked = true;
									else
										if (splits[2] == "float")
										radioButton_Float.Checked = true;
								}
								if (s.Contains("Enregistrement")) {
									splits = s.Split(delimiter, StringSplitOptions.RemoveEmptyEntries);
									if (splits[2] == "1")
										checkBox_Record.Checked = true;
									else
										if (splits[2] == "0")
										checkBox_Record.Checked = false;
								}
								if (s.Contains("Fichier")) {
									checkBox_Nom_Fich.Checked = checkBox_Record.Checked;
									// The value after '=' is a full path. Its last '\' segment becomes
									// the file name and the rest becomes the directory, which always
									// ends with '\'.
									delimiter[0] = '=';
									splits = s.Split(delimiter, StringSplitOptions.RemoveEmptyEntries);
									s = splits[1];
									delimiter[0] = '\\';
									splits = s.Split(delimiter, StringSplitOptions.RemoveEmptyEntries);
									textBox_Nom_Fich.Text = splits[splits.Length - 1];
									while (splits[0].StartsWith(" ")) {
										splits[0] = splits[0].Remove(0, 1);
									}
									nom_dir = "";
									for (i = 0; i < splits.Length - 1; i++) {
										nom_dir = nom_dir + splits[i] + "\\";
									}
									textBox_Rep.Text = nom_dir;
									// The space delimiter is restored so the lines that follow are
									// still split on spaces.
									delimiter[0] = ' ';
								}
							}
						}
					}
				}
			}
			finally {
				sr.Dispose();
			}
		}

		// Routine d'ecriture de fichiers de config (.txt), dans les lignes que relit lit_config
		// ***************************************************************************************
		public void ecrit_config(string config_name)
		{
			int i, j;
			CheckBox[] cpt = { checkBox_CptA, checkBox_CptB, checkBox_CptC, checkBox_CptD };
			RadioButton[] modes = { radioButton_Start_FM, radioButton_Start_FD, radioButton_Start_EH, radioButton_Start_EB };
			string[] noms_modes = { "Flanc_montant", "Flanc_descendant", "Etat_haut", "Etat_bas" };
			StreamWriter sw = File.CreateText(config_name);
			sw.WriteLine("% Megamicros ACQ_1024");
			if (commentaires) {
				foreach (string ligne in commentaire.Split('\n')) {
					sw.WriteLine("% " + ligne.TrimEnd('\r'));
				}
			}
			// lit_config takes the entry whose divisor is (int)(500000 / val), so the frequency
			// is written rounded down.
			sw.WriteLine("Frequence = {0}", 500000 / FREQ[listBox_Freq.TopIndex]);
			sw.WriteLine("Duree = {0}", checkBox_Definie.Checked ? numericUpDown_Duree.Value : 0);
			for (j = 0; j < 128; j++) {
				sw.Write("Faisceau_{0:D3}", j);
				for (i = 0; i < 8; i++) {
					sw.Write(grid[j, i].Checked ? " 1" : " 0");
				}
				sw.WriteLine();
			}
			for (j = 0; j < 4; j++) {
				sw.Write(BLOC[j] + " =");
				for (i = 0; i < 4; i++) {
					sw.Write(grid_VA[j * 4 + i].Checked ? " 1" : " 0");
				}
				sw.WriteLine();
			}
			sw.Write("Compteur =");
			for (i = 0; i < 4; i++) {
				sw.Write(cpt[i].Checked ? " 1" : " 0");
			}
			sw.WriteLine();
			string trig = radioButton_Start_Trig1.Checked ? "Trig1" : radioButton_Start_Trig2.Checked ? "Trig2" : "Soft";
			for (i = 0; i < 4 && trig != "Soft"; i++) {
				if (modes[i].Checked)
					trig = trig + " " + noms_modes[i];
			}
			sw.WriteLine("Trig = " + trig);
			sw.WriteLine("Type = " + (radioButton_Float.Checked ? "float" : "int32"));
			sw.WriteLine("Enregistrement = " + (checkBox_Record.Checked ? "1" : "0"));
			sw.WriteLine("Fichier = " + textBox_Rep.Text.TrimEnd('\\') + "\\" + textBox_Nom_Fich.Text);
			sw.Dispose();
		}

		// Initialisation de la liaison USB et du Megamicros
		// **************************************************************************
		private void button_Init_Click(object sender, EventArgs e)
		{
			int k;
			// Everything is disabled during Init. On failure only Init is re-enabled, and only
			// full success enables every control.
			for (k = 0; k < 12; k++) {
				enabled[k] = false;
			}
            enable();
			int retour;
			retour = init_USB();
			if (retour != 0) {
				enabled[0] = true;
				enable();
			}
			else {
				retour = initialise();
				if (retour != 0) {
					enabled[0] = true;
					enable();
				}
				else {
					for (k = 0; k < 12; k++) {
						enabled[k] = true;
					}
					enable();
				}
			}
		}

		// Routine de determination d'activation des boites pour sélectionner la durée de capture 
		// ou bien "définitive".
		// ***************************************************************************************
		private void checkBox_Definie_CheckedChanged(object sender, EventArgs e)
		{
			panel_Duree.Visible = checkBox_Definie.Checked;
			// Changing the mode means the count must be sent again.
			count_def = false;
		}

		// Routine de terminaison de l'acquisition
		// ***************************************
		private unsafe void button_Stop_Click(object sender, EventArgs e)
		{
			int n_oct = 1;
			button_Stop.Hide();
			button_Start.Show();
			// This is command 3 with one zero parameter, sent as request 177.
			buf[0] = 3; 		// stop command (CMD_STOP)
			buf[1] = 0;
			commande(n_oct);
			stopped = true;
			if (count != 0)
				call_verb("Acquisition stoppée avant la fin" + "\r\n", 0);
			else if (test)
				call_verb("Stopped" + "\r\n", 0);
			Thread.Sleep(1);
		}

		// Routine d'activation/desactivation de boites d'enregistrements et interfaces associees
		// **************************************************************************************
		private void checkBox_Record_CheckedChanged(object sender, EventArgs e)
		{
			record = checkBox_Record.Checked;
			button_Comment.Visible = record;
			checkBox_Nom_Fich.Visible = record;
			// The "Fichier" button and the name panel are never shown together. Which one appears
			// depends on automatic naming.
			button_Fichier.Visible = record && !checkBox_Nom_Fich.Checked;
			groupBox_Nom_Fich.Visible = record && checkBox_Nom_Fich.Checked;
		}

		// activation ou non du mode "avance"
		// **********************************
		private void checkBox_Test_CheckedChanged(object sender, EventArgs e)
		{
			test = checkBox_Test.Checked;
			if (test) {
				groupBox_Test.Show();
				groupBox_Test.BringToFront();
				// Advanced mode and automatic file naming switch each other off.
				checkBox_Nom_Fich.Checked = false;
			}
			else
				groupBox_Test.Hide();

			if (!test)
				checkBox_Status.Checked = false;
		}

		// Routine de detection de la durée de l'acquisition materialisee en haut a droite de l'interface
		// D'autres dans la routine ecrit_fichier_dat
		// **********************************************************************************************
		private void numericUpDown_Duree_ValueChanged(object sender, EventArgs e)
		{
			// A new duration makes the count already sent out of date.
			count_def = false;
			duree = (float)decimal.ToDouble(numericUpDown_Duree.Value);
		}

		// Routine correspondant a la commande LIBUSB encodee B0 00
		// Reset des Micros
		// *****************
		private void button_Reset_Micros_Click(object sender, EventArgs e)
		{
			if (!initialisation_FX3) {
				return;
			}
			reset_micros ();
		}

		// Routine correspondant a la commande LIBUSB encodee 192
		// Reset du firmware a utiliser avec beaucoup de precaution
		// ********************************************************
		private unsafe void button_Reset_FX3_Click(object sender, EventArgs e)
		{
			if (!initialisation_FX3) {
				init_USB();
			}
			if (!initialisation_FX3) {
				return;
			}
			// Request 192 (0xC0) with no data stage resets the FX3.
			int request = 192;
			write_command(handle, request, buf, 0);
			if (test)
				call_verb("Reset FX3" + "\r\n", 0);
		}

		// Routine correspondant a la commande LIBUSB encodee 196 a utiliser avec beaucoup de precaution
		// **********************************************************************************************
		private unsafe void button_Reset_PH_Click(object sender, EventArgs e)
		{
			if (!initialisation_FX3) {
				init_USB();
			}
			if (!initialisation_FX3) {
				return;
			}
			// Request 196 (0xC4) with no data stage resets the PH.
			int request = 196;
			write_command(handle, request, buf, 0);
			if (test)
				call_verb("Reset Pseudo Hard (C4)" + "\r\n", 0);
		}

		// Abandon de l'acquisition en cours
		// ****************************************************
		private void button_Abort_Click(object sender, EventArgs e)
		{
			aborted = true;
			button_Abort.Hide();
			if (test)
				call_verb("  Aborted" + "\r\n", 0);
		}

		// Routine de changement de cases a cocher pour le mode start
		// **********************************************************
		private void radioButton_Start_Soft_CheckedChanged(object sender, EventArgs e)
		{
			if (radioButton_Start_Soft.Checked)
				groupBox_Start_Trig_Mode.Hide();
			else
				groupBox_Start_Trig_Mode.Show();
		}

		// Affichage des micros et cases a cocher validantes
		// *************************************************
		private void button_Micros_Click(object sender, EventArgs e)
		{
			affiche_micros(true);
			paq_T.Checked = checkBox_Tous.Checked;
		}

		// Routine servant a la creation d'un fichier mic avec les parametres suivants ...
		// *******************************************************************************
		private void button_Save_Micros_Click(object sender, EventArgs e)
		{
			if (saveFileDialog_Micros.ShowDialog() != DialogResult.OK)
				return;

			byte[] bufd = valide_micros();
			FileStream Mu = File.Create(saveFileDialog_Micros.FileName);
			try {
				// The selection file is always 128 bytes taken from valide_micros.
				Mu.Write(bufd, 0, 128);
			}
			catch (IOException)
			{
				call_verb("Erreur écriture", 0);
			}
			finally {
				Mu.Dispose();
			}
		}

		// Validation et destructions des boites d'affichage des micros ...
		// ****************************************************************
		private void button_Retour_Click(object sender, EventArgs e)
		{
			valide_micros();
			affiche_micros(false);
			checkBox_Tous.Checked = paq_T.Checked;
		}

		// Similaire a precedent
		// *********************
		private void checkBox_Tous_Click(object sender, EventArgs e)
		{
			tout_valide(sender, e);
			valide_micros();
			affiche_micros(false);
		}

		// Routine appelant la fonction LIBUSB avec la valeur du delai en parametre
		// *********************************************************************
		private unsafe void numericUpDown_Delay_ValueChanged(object sender, EventArgs e)
		{
			int nargs = 1;
			// This is command 7 with one parameter, the delay. In advanced mode the value comes
			// from the spin box. Otherwise it comes from DELAY for the selected frequency.
			buf[0] = 7; 		// command entry - DELAY
			if (test) {
				buf[1] = (byte)decimal.ToDouble(numericUpDown_Delay.Value);
				call_verb(string.Format("N_DELAY : {0:G}  \r\n", numericUpDown_Delay.Value), 0);
			}
			else
				buf[1] = (byte)DELAY[listBox_Freq.TopIndex];
			commande(nargs);
		}

		// Routine de synchronisation des fichiers de config ... saves & reads ...
		// ***********************************************************************
		private void button_Sauv_Config_Click(object sender, EventArgs e)
		{
			if (saveFileDialog_Config.ShowDialog() != DialogResult.OK)
				return;

			ecrit_config(saveFileDialog_Config.FileName);
		}

		// Similaire precedent
		// *******************
		private void button_Lit_Config_Click(object sender, EventArgs e)
		{
			if (openFileDialog_Config.ShowDialog() != DialogResult.OK)
				return;
			lit_config(openFileDialog_Config.FileName);
		}

		// Routine de creation automatique des fichiers util lors de "tests" et d'acquisitions automatiques
		// ************************************************************************************************
		private void checkBox_Nom_Fich_CheckedChanged(object sender, EventArgs e)
		{
			fich_auto = checkBox_Nom_Fich.Checked;
			if (fich_auto) {
				// Checking this box clears advanced mode, the reverse of checkBox_Test.
				checkBox_Test.Checked = false;
				groupBox_Nom_Fich.Show();
				groupBox_Nom_Fich.BringToFront();
				button_Fichier.Hide();
			}
			else {
				button_Fichier.Show();
				groupBox_Nom_Fich.Hide();
			}
		}

		// Routine de détermination du répertoire qui contiendra les fichiers qui seront sauvegardés ...
		// *********************************************************************************************
		private void textBox_Racine_DoubleClick(object sender, EventArgs e)
		{
			nom_dir = textBox_Rep.Text;
			if (Directory.Exists(nom_dir)) {
				folderBrowserDialog_Rep.SelectedPath = nom_dir;
			}
			if (folderBrowserDialog_Rep.ShowDialog() != DialogResult.OK) {
				return;
			}

			nom_dir = folderBrowserDialog_Rep.SelectedPath;
			textBox_Rep.Text = nom_dir;
			char[] caract = nom_dir.ToCharArray(nom_dir.Length - 1, 1);
			// nom_dir gets a trailing '\' for building paths, while the text box keeps the folder
			// as the dialog returned it.
			if (caract[0] != '\\')
				nom_dir = nom_dir + "\\";
		}

		// Choix du fichier de donnees (.dat) du prochain enregistrement
		// *************************************************************
		private void button_Fichier_Click(object sender, EventArgs e)
		{
			if (saveFileDialog_Data.ShowDialog() != DialogResult.OK)
				return;
			acqui_name = saveFileDialog_Data.FileName;
			call_verb("Fichier : " + acqui_name + "\r\n", 0);
		}

		// Premier clic : saisie du commentaire, second clic : commentaire garde pour l'enregistrement
		// ******************************************************************************************
		private void button_Comment_Click(object sender, EventArgs e)
		{
			if (!groupBox_Comment.Visible) {
				groupBox_Comment.Show();
				groupBox_Comment.BringToFront();
				textBox_Comment.Focus();
				return;
			}
			groupBox_Comment.Hide();
			commentaire = textBox_Comment.Text;
			commentaires = commentaire.Length > 0;
		}

		// Lecture d'un fichier mic (128 octets, un par faisceau) dans la grille de selection
		// **********************************************************************************
		private void button_Micros_Fichier_Click(object sender, EventArgs e)
		{
			if (openFileDialog_Micros.ShowDialog() != DialogResult.OK)
				return;
			lit_micros(openFileDialog_Micros.FileName);
		}

		public void lit_micros(string micros_name)
		{
			byte[] bufd = File.ReadAllBytes(micros_name);
			for (int j = 0; j < 128; j++) {
				for (int i = 0; i < 8; i++) {
					grid[j, i].Checked = (bufd[j] & (1 << i)) != 0;
				}
				// As in lit_config, the beam, block and "Tous" boxes follow the micros loaded.
				micro_valide(grid[j, 0], null);
			}
			button_Retour_Click(this, null);
		}

		// Envoi du nombre d'echantillons et, si enregistrement, ouverture du fichier .dat avec
		// sa configuration a cote (meme nom, .txt)
		// ***************************************************************************************
		public int ecrit_fichier_dat()
		{
			string nom = acqui_name;
			calcul_count(this, null);
			if (retour != 0)
				return -1;
			if (!record)
				return 0;
			if (fich_auto) {
				// A numbered suffix keeps the earlier recordings of the same name.
				nom_dir = textBox_Rep.Text;
				if (!nom_dir.EndsWith("\\"))
					nom_dir = nom_dir + "\\";
				int k = 0;
				do {
					nom = string.Format("{0}{1}_{2:D3}.dat", nom_dir, textBox_Nom_Fich.Text, k++);
				} while (File.Exists(nom));
			}
			try {
				Mu = File.Create(nom);
			}
			catch (IOException) {
				call_verb("Impossible de créer le fichier " + nom + "\r\n", 1);
				return -1;
			}
			file_open = true;
			ecrit_config(Path.ChangeExtension(nom, ".txt"));
			call_verb("Enregistrement dans " + nom + "\r\n", 0);
			return 0;
		}

		// Lancement de l'acquisition : voies actives, type, puis start avec le declenchement choisi
		// *****************************************************************************************
		private unsafe void button_Start_Click(object sender, EventArgs e)
		{
			int i, k, n_oct = 3, nb_cpt = 0;
			byte masque, trig = 0;
			CheckBox[] cpt = { checkBox_CptA, checkBox_CptB, checkBox_CptC, checkBox_CptD };
			if (record && !fich_auto && string.IsNullOrEmpty(acqui_name)) {
				call_verb("Pas de fichier choisi pour l'enregistrement !" + "\r\n", 1);
				return;
			}
			// The clock is sent again when the shown frequency is not the one sent.
			if (!clock_def || num_freq != listBox_Freq.TopIndex)
				listBox_Freq_Click(sender, e);
			if (ecrit_fichier_dat() != 0)
				return;

			// Micros : module 0, one mask a beam. Blocs : module b, beam 0xFF, analog channels,
			// status (bloc A) and counter.
			byte[] bufd = valide_micros();
			nb_voies = nb_micros;
			for (i = 0; i < 128; i++) {
				buf[0] = 5;
				buf[1] = 0;
				buf[2] = (byte)i;
				buf[3] = bufd[i];
				commande(n_oct);
			}
			status = checkBox_Status.Checked;
			for (k = 0; k < 4; k++) {
				masque = 0;
				for (i = 0; i < 4; i++) {
					if (grid_VA[k * 4 + i].Checked) {
						masque |= (byte)(1 << i);
						nb_voies++;
					}
				}
				if (k == 0 && status) {
					masque |= 0x40;
					nb_voies++;
				}
				if (cpt[k].Checked) {
					masque |= 0x80;
					nb_voies++;
					nb_cpt++;
				}
				buf[0] = 5;
				buf[1] = (byte)k;
				buf[2] = 0xFF;
				buf[3] = masque;
				commande(n_oct);
			}
			compteur = nb_cpt > 0;
			bool flottant = radioButton_Float.Checked;
			buf[0] = 9; 		// data type
			buf[1] = (byte)(flottant ? 1 : 0);
			commande(1);

			if (radioButton_Start_Trig1.Checked)
				trig = 1;
			if (radioButton_Start_Trig2.Checked)
				trig = 2;
			if (!radioButton_Start_Soft.Checked) {
				if (radioButton_Start_FD.Checked)
					trig |= 0x40;
				if (radioButton_Start_EH.Checked)
					trig |= 0x80;
				if (radioButton_Start_EB.Checked)
					trig |= 0xC0;
			}

			// Only Stop, Abort and the info box stay usable during the run.
			for (k = 0; k < 12; k++) {
				enabled[k] = k == 10 || k == 11;
			}
			enable();
			button_Start.Hide();
			button_Stop.Show();
			button_Abort.Show();
			progressBar_Progress.Value = 0;
			panel_Progress.Visible = count != 0;
			label_Duree_Ecoulee.Text = "Durée écoulée";
			label_Duree_Ecoulee.Show();
			panel_dB.Show();
			started = true;
			stopped = false;
			aborted = false;
			fini = false;
			erreur_compteur = false;
			affichage_en_cours = false;
			buf[0] = 2; 		// start
			buf[1] = trig;
			commande(1);
			call_verb("Acquisition lancée" + "\r\n", 0);
			lecture = new Thread(() => acquisition(nb_cpt, flottant));
			lecture.IsBackground = true;
			lecture.Start();
		}

		// Lecture des donnees hors du fil de l'interface : enregistrement, controle du compteur,
		// niveaux des micros. L'interface n'est mise a jour que par BeginInvoke.
		// ***************************************************************************************
		private unsafe void acquisition(int nb_cpt, bool flottant)
		{
			const int LIBUSB_ERROR_TIMEOUT = -7;
			int nv = nb_voies, transferes = 0, ret = 0, k, s;
			uint recus = 0, ns;
			// About a tenth of a second of data a block, at most 4 MB.
			n_pkt = (uint)Math.Max(1, Math.Min((int)(frequence / 10), (1 << 20) / Math.Max(1, nv)));
			byte[] donnees = new byte[n_pkt * nv * 4];
			int[] niveaux = new int[nb_micros];
			val_compteur = 0;
			while (!stopped && !aborted && (count == 0 || recus < count)) {
				ns = count == 0 ? n_pkt : Math.Min(n_pkt, count - recus);
				fixed (byte* p = donnees) {
					ret = Natif.libusb_bulk_transfer(handle, 0x81, p, (int)(ns * nv * 4), &transferes, (uint)TimeOut);
				}
				// A timeout before the data comes (a trigger still awaited) keeps waiting.
				if (transferes == 0) {
					if (ret == LIBUSB_ERROR_TIMEOUT)
						continue;
					BeginInvoke((MethodInvoker)delegate { call_verb(string.Format("Erreur USB {0}" + "\r\n", ret), 0); });
					break;
				}
				if (Mu != null)
					Mu.Write(donnees, 0, transferes);
				ns = (uint)(transferes / 4 / nv);
				fixed (byte* p = donnees) {
					int* mots = (int*)p;
					float* reels = (float*)p;
					// Counter words count the samples: a jump means lost samples.
					for (s = 0; compteur && s < ns; s++) {
						int v = flottant ? (int)reels[s * nv] : mots[s * nv];
						if (v != val_compteur) {
							erreur_compteur = true;
							string texte = string.Format("Erreur compteur : {0} au lieu de {1}" + "\r\n", v, val_compteur);
							BeginInvoke((MethodInvoker)delegate { call_verb(texte, 0); });
						}
						val_compteur = v + 1;
					}
					// Level of each active micro : RMS over the block, 0 to 120 dB on 128 steps.
					for (k = 0; k < niveaux.Length; k++) {
						double somme = 0;
						for (s = 0; s < ns; s++) {
							double x = flottant ? reels[s * nv + nb_cpt + k] : mots[s * nv + nb_cpt + k];
							somme += x * x;
						}
						double db = somme / ns > 1 ? 10 * Math.Log10(somme / ns) : 0;
						niveaux[k] = Math.Min(127, (int)(db * 128 / 120));
					}
				}
				recus += ns;
				if (!affichage_en_cours) {
					affichage_en_cours = true;
					int[] copie = (int[])niveaux.Clone();
					uint n = recus;
					BeginInvoke((MethodInvoker)delegate { affiche_niveaux(copie, n); });
				}
			}
			// On Abort the worker sends the stop command itself.
			if (aborted) {
				buf[0] = 3; 		// stop command (CMD_STOP)
				buf[1] = 0;
				commande(1);
			}
			string fichier = null;
			if (Mu != null) {
				fichier = Mu.Name;
				Mu.Dispose();
				Mu = null;
			}
			BeginInvoke((MethodInvoker)delegate { fin_acquisition(recus, fichier, niveaux); });
		}

		// Affichage des niveaux des micros actifs, de la progression et de la duree ecoulee
		// *********************************************************************************
		private unsafe void affiche_niveaux(int[] niveaux, uint recus)
		{
			for (int k = 0; k < niveaux.Length; k++) {
				int n = niveaux[k];
				grid_n[num_mic_valid[k] / 8, num_mic_valid[k] % 8].BackColor = Color.FromArgb(R_jet[n], V_jet[n], B_jet[n]);
			}
			if (count != 0)
				progressBar_Progress.Value = (int)Math.Min(100, 100L * recus / count);
			label_Duree_Ecoulee.Text = string.Format("Durée écoulée : {0:F1} s", recus / frequence);
			affichage_en_cours = false;
		}

		// Fin de l'acquisition : bilan dans la fenetre d'info et ecran d'avant le Start
		// *****************************************************************************
		private void fin_acquisition(uint recus, string fichier, int[] niveaux)
		{
			affiche_niveaux(niveaux, recus);
			call_verb(string.Format("Acquisition terminée : {0} échantillons reçus" + "\r\n", recus), 0);
			if (fichier != null)
				call_verb("Fichier : " + fichier + "\r\n", 0);
			if (compteur)
				call_verb(erreur_compteur ? "Erreurs de compteur !" + "\r\n" : "Compteur sans erreur" + "\r\n", 0);
			file_open = false;
			started = false;
			fini = true;
			button_Stop.Hide();
			button_Abort.Hide();
			button_Start.Show();
			panel_Progress.Hide();
			label_Duree_Ecoulee.Hide();
			for (int k = 0; k < 12; k++) {
				enabled[k] = true;
			}
			enable();
		}
	}
}
