/*
 * Stand-in for the card writers' driver libraries (mwrf32.dll, Mwic_32.dll, HCE300.dll and
 * YLE280.dll): the writers are devices that these machines lack. The build makes this file into
 * libmwrf32.so, libMwic_32.so, libHCE300.so and libYLE280.so beside the assemblies, which Mono
 * loads in place of each DLL. One blank card lies in the writer: an M1 card, a 4442 card and a
 * magnetic stripe at once. Its memory is kept in the file stub_card.bin in the working folder,
 * so that what was written can be read back and looked at (xxd stub_card.bin).
 * Functions return 0 for success, as the drivers do.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

#define CARD_FILE "stub_card.bin"
#define TRACK_SIZE 125

typedef struct {
    unsigned int serial;
    unsigned char m1[64][16];               /* 16 sectors of 4 blocks; block 3 of a sector: key A, access bits, key B */
    unsigned char mem4442[256];
    unsigned char psc4442[3];
    unsigned char tracks[3][TRACK_SIZE];
} Card;

static Card card;
static unsigned char loaded_keys[16][6];    /* keys loaded into the reader, a sector each */
static int selected;                        /* a card was found and selected */
static int authed_sector = -1;              /* the sector the last authentication opened */
static int psc_verified;                    /* the 4442 password was checked */
static int opened;                          /* the port of HCE300 and YLE280 is open */

static void load(void)
{
    FILE *f = fopen(CARD_FILE, "rb");
    int ok = f && fread(&card, sizeof card, 1, f) == 1;
    if (f)
        fclose(f);
    if (ok)
        return;
    memset(&card, 0, sizeof card);
    srand((unsigned)time(NULL));
    card.serial = ((unsigned)rand() << 16) ^ (unsigned)rand();
    for (int s = 0; s < 16; s++) {
        unsigned char *trailer = card.m1[s * 4 + 3];
        memset(trailer, 0xFF, 16);
        trailer[7] = 0x07;
        trailer[8] = 0x80;
        trailer[9] = 0x69;
    }
    memset(card.psc4442, 0xFF, sizeof card.psc4442);
}

static void save(void)
{
    FILE *f = fopen(CARD_FILE, "wb");
    if (f) {
        fwrite(&card, sizeof card, 1, f);
        fclose(f);
    }
}

static int hex_value(int c)
{
    if (c >= '0' && c <= '9') return c - '0';
    if (c >= 'a' && c <= 'f') return c - 'a' + 10;
    if (c >= 'A' && c <= 'F') return c - 'A' + 10;
    return -1;
}

/* len hex characters into len/2 bytes */
static int text_to_bytes(const unsigned char *text, unsigned char *bytes, int len)
{
    for (int i = 0; i < len / 2; i++) {
        int high = hex_value(text[2 * i]), low = hex_value(text[2 * i + 1]);
        if (high < 0 || low < 0)
            return -1;
        bytes[i] = (unsigned char)(high * 16 + low);
    }
    return 0;
}

/* len bytes into 2*len hex characters */
static void bytes_to_text(const unsigned char *bytes, unsigned char *text, int len)
{
    static const char digits[] = "0123456789ABCDEF";
    for (int i = 0; i < len; i++) {
        text[2 * i] = digits[bytes[i] >> 4];
        text[2 * i + 1] = digits[bytes[i] & 15];
    }
}

static int authenticate(int sector)
{
    if (!selected || sector < 0 || sector > 15)
        return 1;
    if (memcmp(loaded_keys[sector], card.m1[sector * 4 + 3], 6) != 0) {
        selected = 0;                       /* a failed authentication halts the card */
        authed_sector = -1;
        return 1;
    }
    authed_sector = sector;
    return 0;
}

static int read_block(int block, unsigned char *data)
{
    if (block < 0 || block > 63 || block / 4 != authed_sector)
        return 1;
    memcpy(data, card.m1[block], 16);
    return 0;
}

static int write_block(int block, const unsigned char *data)
{
    if (block <= 0 || block > 63 || block / 4 != authed_sector)
        return 1;
    memcpy(card.m1[block], data, 16);
    save();
    return 0;
}

/* ---- mwrf32.dll: RF reader, M1 card ---- */

short lib_ver(unsigned char *ver) { strcpy((char *)ver, "stub 1.0"); return 0; }
int rf_init(short port, int baud) { (void)baud; return port < 0 ? -1 : port + 1; }
short rf_get_status(int icdev, unsigned char *ver) { (void)icdev; strcpy((char *)ver, "stub RF 1.0"); return 0; }
short rf_beep(int icdev, int msec) { (void)icdev; (void)msec; return 0; }
short rf_reset(int icdev, int msec) { (void)icdev; (void)msec; selected = 0; authed_sector = -1; return 0; }
short rf_exit(int icdev) { (void)icdev; selected = 0; authed_sector = -1; return 0; }
short a_hex(const unsigned char *asc, unsigned char *hex, int len) { return (short)text_to_bytes(asc, hex, len); }
short hex_a(const unsigned char *hex, unsigned char *asc, int len) { bytes_to_text(hex, asc, len); return 0; }

short rf_load_key(int icdev, int mode, int sector, const unsigned char *key)
{
    (void)icdev; (void)mode;
    if (sector < 0 || sector > 15)
        return 1;
    memcpy(loaded_keys[sector], key, 6);
    return 0;
}

short rf_request(int icdev, int mode, unsigned short *tag_type)
{
    (void)icdev; (void)mode;
    load();
    *tag_type = 4;
    return 0;
}

short rf_anticoll(int icdev, int bcnt, unsigned int *snr) { (void)icdev; (void)bcnt; *snr = card.serial; return 0; }

short rf_select(int icdev, unsigned int snr, unsigned char *size)
{
    (void)icdev;
    if (snr != card.serial)
        return 1;
    selected = 1;
    authed_sector = -1;
    *size = 8;
    return 0;
}

short rf_authentication(int icdev, int mode, int sector) { (void)icdev; (void)mode; return (short)authenticate(sector); }
short rf_read(int icdev, int block, unsigned char *data) { (void)icdev; return (short)read_block(block, data); }
short rf_write(int icdev, int block, const unsigned char *data) { (void)icdev; return (short)write_block(block, data); }

/* Sets key A and key B of the sector; the access bits stay as they are. */
short rf_changeb3(int icdev, int sector, const unsigned char *key_a, int b0, int b1, int b2, int b3, int bk, const unsigned char *key_b)
{
    (void)icdev; (void)b0; (void)b1; (void)b2; (void)b3; (void)bk;
    if (sector < 0 || sector > 15 || authed_sector != sector)
        return 1;
    memcpy(card.m1[sector * 4 + 3], key_a, 6);
    memcpy(card.m1[sector * 4 + 3] + 10, key_b, 6);
    save();
    return 0;
}

/* ---- Mwic_32.dll: contact reader, 4442 card ---- */

int ic_init(short port, int baud) { (void)baud; psc_verified = 0; return port < 0 ? -1 : port + 1; }
short ic_exit(int icdev) { (void)icdev; psc_verified = 0; return 0; }
short dv_beep(int icdev, short time) { (void)icdev; (void)time; return 0; }
short chk_4442(int icdev) { (void)icdev; load(); return 0; }
short asc_hex(const unsigned char *asc, unsigned char *hex, int len) { return (short)text_to_bytes(asc, hex, len); }

short srd_ver(int icdev, short len, unsigned char *ver)
{
    (void)icdev;
    strncpy((char *)ver, "stub IC 1.0", len);
    return 0;
}

short csc_4442(int icdev, int len, const unsigned char *password)
{
    (void)icdev;
    psc_verified = len == 3 && memcmp(password, card.psc4442, 3) == 0;
    return psc_verified ? 0 : 1;
}

short wsc_4442(int icdev, int len, const unsigned char *password)
{
    (void)icdev;
    if (!psc_verified || len != 3)
        return 1;
    memcpy(card.psc4442, password, 3);
    save();
    return 0;
}

short srd_4442(int icdev, short offset, short len, unsigned char *data)
{
    (void)icdev;
    if (offset < 0 || len < 0 || offset + len > 256)
        return 1;
    memcpy(data, card.mem4442 + offset, len);
    return 0;
}

short swr_4442(int icdev, short offset, short len, const unsigned char *data)
{
    (void)icdev;
    if (!psc_verified || offset < 32 || len < 0 || offset + len > 256)
        return 1;
    memcpy(card.mem4442 + offset, data, len);
    save();
    return 0;
}

/* ---- HCE300.dll: magnetic stripe writer; codes as HCE300_Operator reads them ---- */

int HCE300_Open(int port)
{
    if (port < 1 || port > 4)
        return -13;
    if (opened)
        return -11;
    opened = 1;
    return 0;
}

int HCE300_Close(void)
{
    if (!opened)
        return -10;
    opened = 0;
    return 0;
}

/* The track's text as hex; the rest of the caller's 250-byte buffer is left as it was. */
int HCE300_Read(int track, unsigned char *data)
{
    if (!opened)
        return -10;
    if (track < 1 || track > 3)
        return -13;
    load();
    bytes_to_text(card.tracks[track - 1], data, (int)strnlen((const char *)card.tracks[track - 1], TRACK_SIZE));
    return 0;
}

/* The text up to its terminating 0. */
int HCE300_Write(int track, const unsigned char *data)
{
    if (!opened)
        return -10;
    if (track < 1 || track > 3)
        return -13;
    load();
    memset(card.tracks[track - 1], 0, TRACK_SIZE);
    strncpy((char *)card.tracks[track - 1], (const char *)data, TRACK_SIZE);
    save();
    return 0;
}

/* ---- YLE280.dll: RF reader, M1 card ---- */

int YLE280_Open(int port) { (void)port; if (opened) return 1; opened = 1; return 0; }
int YLE280_Close(void) { opened = 0; return 0; }
int YLE280_PlayBuzzer(int time) { (void)time; return 0; }
int YLE280_ReadBlock(int block, unsigned char *data, int mode) { (void)mode; return read_block(block, data); }
int YLE280_WriteBlock(int block, const unsigned char *data, int mode) { (void)mode; return write_block(block, data); }
int YLE280_HaltCard(void) { if (!selected) return 1; selected = 0; authed_sector = -1; return 0; }

int YLE280_GetSerialNo(unsigned char *serial_no)
{
    if (!opened)
        return 1;
    strcpy((char *)serial_no, "STUB0001");
    return 0;
}

int YLE280_SelectCard(unsigned char *card_type)
{
    if (!opened)
        return 1;
    load();
    selected = 1;
    authed_sector = -1;
    strcpy((char *)card_type, "M1");
    return 0;
}

int YLE280_TransKey(int sector, const unsigned char *key)
{
    if (sector < 0 || sector > 15)
        return 1;
    memcpy(loaded_keys[sector], key, 6);
    return 0;
}

int YLE280_Authentication(int sector, int block, int key_type)
{
    (void)key_type;
    if (block != sector * 4 + 3)
        return 1;
    return authenticate(sector);
}

/* Hex text, up to the first character that is not a hex digit, into bytes. */
int UB_Str2Hex(const unsigned char *str, unsigned char *hex)
{
    int n = 0;
    while (hex_value(str[2 * n]) >= 0 && hex_value(str[2 * n + 1]) >= 0) {
        text_to_bytes(str + 2 * n, hex + n, 2);
        n++;
    }
    return 0;
}

int UB_Hex2Str(const unsigned char *hex, int len, unsigned char *str) { bytes_to_text(hex, str, len); return 0; }
