/*
 * STAND-IN FOR THE MEGAMICROS 1024 BOX (not the real libusb-1.0, not the real device).
 *
 * Built as libusb-1.0.so.0 and put first on LD_LIBRARY_PATH, it exports the libusb-1.0
 * functions that the acquisition program calls and plays one box 0xFE27:0xAC02 as
 * ../shared/DEVICE.md describes it: it keeps the state set by the commands, answers with
 * their byte counts, and streams samples computed from that state, paced in real time at
 * the set frequency (counters, active micros as sines whose amplitude depends on the micro
 * number, analog channels, status). Triggers fire at once.
 */
#include <math.h>
#include <pthread.h>
#include <stdint.h>
#include <string.h>
#include <time.h>

#define VID 0xFE27
#define PID 0xAC02
#define ERREUR_PARAM (-2)
#define ERREUR_TIMEOUT (-7)
#define ERREUR_PIPE (-9)
#define NB_VOIES_MAX (4 + 1024 + 16 + 1)

static pthread_mutex_t verrou = PTHREAD_MUTEX_INITIALIZER;
static char poignee;		/* the one device handle */

static struct {
	unsigned char micros[128];	/* mask of each beam, bit m = micro m */
	unsigned char blocs[4];		/* analog channels, status, counter of each bloc */
	int diviseur;
	uint32_t count;
	int flottant;
	int delai;
	int en_marche;
	double debut;
	uint64_t mots_envoyes;
	int nb_voies;
	int voies[NB_VOIES_MAX];	/* 0..1023 micro, 1024+b counter, 2048+c analog, 4096 status */
} boitier = { .diviseur = 9 };

static double maintenant(void)
{
	struct timespec t;
	clock_gettime(CLOCK_MONOTONIC, &t);
	return t.tv_sec + t.tv_nsec * 1e-9;
}

static void reset_micros(void)
{
	memset(boitier.micros, 0, sizeof boitier.micros);
	memset(boitier.blocs, 0, sizeof boitier.blocs);
	boitier.count = 0;
	boitier.en_marche = 0;
}

/* Order inside a sample: counters A..D, micros ascending, analog channels ascending, status. */
static void demarre(void)
{
	int n = 0, b, m;
	for (b = 0; b < 4; b++)
		if (boitier.blocs[b] & 0x80)
			boitier.voies[n++] = 1024 + b;
	for (m = 0; m < 1024; m++)
		if (boitier.micros[m / 8] & (1 << (m % 8)))
			boitier.voies[n++] = m;
	for (m = 0; m < 16; m++)
		if (boitier.blocs[m / 4] & (1 << (m % 4)))
			boitier.voies[n++] = 2048 + m;
	if (boitier.blocs[0] & 0x40)
		boitier.voies[n++] = 4096;
	boitier.nb_voies = n;
	boitier.mots_envoyes = 0;
	boitier.debut = maintenant();
	boitier.en_marche = n > 0;
}

/* one period of a sine in 32 steps */
static double sinus(uint64_t pas)
{
	static double table[32];
	int i;
	if (table[8] == 0)
		for (i = 0; i < 32; i++)
			table[i] = sin(3.14159265358979 * i / 16);
	return table[pas % 32];
}

static double valeur(uint64_t echantillon, int voie)
{
	if (voie >= 4096)
		return 0;
	if (voie >= 2048)
		return 1000.0 * (voie - 2047) * sinus(echantillon);
	if (voie >= 1024)
		return (double)echantillon;
	/* micro m: amplitude 2^(6 + m % 15), so its level runs from about 33 to 117 dB */
	return (double)(1 << (6 + voie % 15)) * sinus(echantillon * (1 + voie % 5));
}

int libusb_init(void **ctx)
{
	if (ctx)
		*ctx = &poignee;
	return 0;
}

void libusb_exit(void *ctx)
{
}

void libusb_set_debug(void *ctx, int level)
{
}

void *libusb_open_device_with_vid_pid(void *ctx, uint16_t vendor_id, uint16_t product_id)
{
	return vendor_id == VID && product_id == PID ? &poignee : NULL;
}

int libusb_claim_interface(void *h, int interface_number)
{
	return h == &poignee && interface_number == 0 ? 0 : ERREUR_PARAM;
}

int libusb_release_interface(void *h, int interface_number)
{
	return libusb_claim_interface(h, interface_number);
}

void libusb_close(void *h)
{
	pthread_mutex_lock(&verrou);
	boitier.en_marche = 0;
	pthread_mutex_unlock(&verrou);
}

int libusb_control_transfer(void *h, uint8_t request_type, uint8_t request, uint16_t value,
	uint16_t index, unsigned char *data, uint16_t length, unsigned int timeout)
{
	int n = request - 0xB0, retour = n + 1;
	if (h != &poignee || request_type != 0x40)
		return ERREUR_PARAM;
	pthread_mutex_lock(&verrou);
	if (request == 0xC0)
		boitier.en_marche = 0, retour = 0;
	else if (request == 0xC4)
		reset_micros(), retour = 0;
	else if (n < 0 || n > 15 || length != n + 1 || !data)
		retour = ERREUR_PIPE;
	else if (data[0] == 0 && n == 0)
		reset_micros();
	else if (data[0] == 1 && n == 1)
		boitier.diviseur = data[1];
	else if (data[0] == 2 && n == 1)
		demarre();
	else if (data[0] == 3 && n == 1)
		boitier.en_marche = 0;
	else if (data[0] == 4 && n == 4)
		boitier.count = data[1] | data[2] << 8 | data[3] << 16 | (uint32_t)data[4] << 24;
	else if (data[0] == 5 && n == 3 && data[2] == 0xFF && data[1] < 4)
		boitier.blocs[data[1]] = data[3];
	else if (data[0] == 5 && n == 3 && data[1] == 0 && data[2] < 128)
		boitier.micros[data[2]] = data[3];
	else if (data[0] == 7 && n == 1)
		boitier.delai = data[1];
	else if (data[0] == 9 && n == 1)
		boitier.flottant = data[1];
	else
		retour = ERREUR_PIPE;
	pthread_mutex_unlock(&verrou);
	return retour;
}

/* Gives the words that are due by now, whole samples only, waiting at most timeout ms
   (0: no limit) for enough of them to fill the buffer. */
int libusb_bulk_transfer(void *h, unsigned char endpoint, unsigned char *data, int length,
	int *transferred, unsigned int timeout)
{
	double limite = maintenant() + timeout / 1000.0;
	uint64_t voulus = length / 4;
	*transferred = 0;
	if (h != &poignee || endpoint != 0x81)
		return ERREUR_PARAM;
	for (;;) {
		int fini = 0;
		uint64_t dispo = 0, i;
		pthread_mutex_lock(&verrou);
		if (boitier.en_marche) {
			double frequence = 500000.0 / (boitier.diviseur + 1);
			uint64_t nv = boitier.nb_voies;
			uint64_t dus = (uint64_t)((maintenant() - boitier.debut) * frequence);
			if (boitier.count && dus >= boitier.count)
				dus = boitier.count, fini = 1;
			dispo = (dus * nv - boitier.mots_envoyes) / nv * nv;
			if (dispo > voulus / nv * nv)
				dispo = voulus / nv * nv;
			if (dispo && (fini || dispo == voulus / nv * nv || (timeout && maintenant() >= limite))) {
				for (i = 0; i < dispo; i++) {
					uint64_t mot = boitier.mots_envoyes + i;
					double v = valeur(mot / nv, boitier.voies[mot % nv]);
					union { int32_t entier; float reel; uint8_t octets[4]; } w;
					if (boitier.flottant)
						w.reel = (float)v;
					else
						w.entier = (int32_t)v;
					memcpy(data + 4 * i, w.octets, 4);
				}
				boitier.mots_envoyes += dispo;
				if (fini && boitier.mots_envoyes == (uint64_t)boitier.count * nv)
					boitier.en_marche = 0;
				*transferred = (int)(4 * dispo);
			}
		}
		pthread_mutex_unlock(&verrou);
		if (*transferred)
			return 0;
		if (timeout && maintenant() >= limite)
			return ERREUR_TIMEOUT;
		struct timespec pause = { 0, 1000000 };
		nanosleep(&pause, NULL);
	}
}
