/*
 * Stand-in for TK_PCI.dll, the driver of the PCI marking card. It is not the card: it lets the
 * program run without one. Two cards open. Buffer commands append 4-byte command words to the
 * caller's buffer (byte 3 the command code, bytes 0-2 its argument); a full or ended 128K buffer
 * moves into the stand-in's own rows, which GetObjectBufferDatas hands back. Packets sent to a
 * card and stop commands are taken and counted, the card always reports idle, the encoder address
 * counts up with time, and IO outputs keep what is set. The TKPCI_Stub_* calls are the stand-in's
 * own, for tests to see what a card was sent.
 * Built with gcc as libTK_PCI.so, which Mono loads for "TK_PCI.dll".
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

#define BUF_LEN 131072
#define MAX_ROWS 1000
#define CARDS 2
#define KEEP_SENT (64 * 1024 * 1024)

static unsigned char *rows;
static int row_count;
static int rows_closed;

static struct card
{
    int opened;
    unsigned char coder_dir[8];
    int b32;
    unsigned long long io_out;
    long long coder_base_ms;
    unsigned short scan_x, scan_y;
    long long sent_bytes;
    unsigned char *sent;
    int stops;
} cards[CARDS];

static struct card *card(int id)
{
    return (id >= 0 && id < CARDS) ? &cards[id] : NULL;
}

static long long now_ms(void)
{
    struct timespec ts;
    clock_gettime(CLOCK_MONOTONIC, &ts);
    return (long long)ts.tv_sec * 1000 + ts.tv_nsec / 1000000;
}

/* Moves the caller's buffer into the next row and starts the buffer again at 0. */
static void move_to_row(unsigned char *buf, int *idx)
{
    if (rows_closed)
    {
        row_count = 0;
        rows_closed = 0;
    }
    if (row_count < MAX_ROWS)
    {
        rows = realloc(rows, (size_t)(row_count + 1) * BUF_LEN);
        memcpy(rows + (size_t)row_count * BUF_LEN, buf, BUF_LEN);
        row_count++;
    }
    memset(buf, 0, BUF_LEN);
    *idx = 0;
}

int TKPCI_BuffDatasFull128K(unsigned char *buf, int *idx)
{
    if (*idx > BUF_LEN - 16)
        move_to_row(buf, idx);
    return 0;
}

static int word(unsigned char *buf, int *idx, unsigned char code, unsigned int arg)
{
    buf[*idx + 0] = arg & 0xFF;
    buf[*idx + 1] = (arg >> 8) & 0xFF;
    buf[*idx + 2] = (arg >> 16) & 0xFF;
    buf[*idx + 3] = code;
    *idx += 4;
    return TKPCI_BuffDatasFull128K(buf, idx);
}

int TKPCI_BufferCommandEnd(unsigned char *buf, int *idx)
{
    word(buf, idx, 0xFF, 0);
    if (*idx > 0)
        move_to_row(buf, idx);
    return 0;
}

int TKPCI_BufferCommand_SetDatas(unsigned char *list, int *count)
{
    row_count = 0;
    rows_closed = 0;
    *count = 0;
    return 0;
}

int TKPCI_BufferCommand_GetDatas(void)
{
    rows_closed = 1;
    return 0;
}

int TKPCI_GetObjectBufferDatas(unsigned char *list, int *count)
{
    if (row_count > 0)
        memcpy(list, rows, (size_t)row_count * BUF_LEN);
    *count = row_count;
    return 0;
}

int TKPCI_SaveDatasToDat(const unsigned short *path, int card_number, const unsigned char *data)
{
    char name[4096];
    size_t n = 0;
    for (; *path && n + 4 < sizeof(name); path++)
    {
        unsigned int c = *path == '\\' ? '/' : *path;
        if (c < 0x80)
            name[n++] = (char)c;
        else if (c < 0x800)
        {
            name[n++] = (char)(0xC0 | (c >> 6));
            name[n++] = (char)(0x80 | (c & 0x3F));
        }
        else
        {
            name[n++] = (char)(0xE0 | (c >> 12));
            name[n++] = (char)(0x80 | ((c >> 6) & 0x3F));
            name[n++] = (char)(0x80 | (c & 0x3F));
        }
    }
    name[n] = 0;
    FILE *f = fopen(name, "ab");
    if (!f)
        return -1;
    size_t written = fwrite(data, 1, BUF_LEN, f);
    fclose(f);
    return written == BUF_LEN ? 0 : -1;
}

int TKPCI_GetCardState(int card_number, unsigned long long *state)
{
    *state = 0;
    return 0;
}

/* Commands without an argument. */
#define PLAIN(name, code) \
    int name(int card_number, unsigned char *buf, int *idx) { return word(buf, idx, code, 0); }
PLAIN(TKPCI_BufferCommand_ClrCoder, 0x10)
PLAIN(TKPCI_BufferCommand_SetCmdSignStart, 0x11)
PLAIN(TKPCI_BufferCommand_SetCmdSignEnd, 0x12)
PLAIN(TKPCI_BufferCommand_MarkGateOpen, 0x13)
PLAIN(TKPCI_BufferCommand_MarkGateClose, 0x14)
PLAIN(TKPCI_BufferCommand_MarkStart, 0x15)
PLAIN(TKPCI_BufferCommand_MarkEnd, 0x16)
PLAIN(TKPCI_BufferCommand_RedLightStart, 0x17)
PLAIN(TKPCI_BufferCommand_RedLightEnd, 0x18)

/* Commands with one value, sent as a whole number. */
#define VALUE(name, code, type, scale) \
    int name(int card_number, type value, unsigned char *buf, int *idx) \
    { return word(buf, idx, code, (unsigned int)(int)(value * scale)); }
VALUE(TKPCI_BufferCommand_SetPower, 0x20, float, 100)
VALUE(TKPCI_BufferCommand_SetFreq, 0x21, float, 100)
VALUE(TKPCI_BufferCommand_SetMarkSpeed, 0x22, float, 1)
VALUE(TKPCI_BufferCommand_WaitTime, 0x23, double, 1)

/* Power-follow commands with three data bytes. */
#define AP(name, code) \
    int name(int card_number, unsigned char *buf, int *idx, const unsigned char *ap) \
    { return word(buf, idx, code, ap[0] | (ap[1] << 8) | ((unsigned int)ap[2] << 16)); }
AP(TKPCI_BufferCommand_APSelectPower, 0x30)
AP(TKPCI_BufferCommand_APSetPower, 0x31)
AP(TKPCI_BufferCommand_APSetMinSpeedFromPower, 0x32)
AP(TKPCI_BufferCommand_APSetMaxSpeedFromPower, 0x33)
AP(TKPCI_BufferCommand_APSetPowerFromMinSpeed, 0x34)
AP(TKPCI_BufferCommand_APSetPowerFromMaxSpeed, 0x35)
AP(TKPCI_BufferCommand_APPowerForPulse, 0x36)
AP(TKPCI_BufferCommand_APSetFreqFromMinSpeed, 0x37)
AP(TKPCI_BufferCommand_APSetFreqFromMaxSpeed, 0x38)
AP(TKPCI_BufferCommand_APFreqForPulse, 0x39)

int TKPCI_BufferCommand_OutPut(int card_number, unsigned char group, unsigned char mask, unsigned char out,
                               unsigned char *buf, int *idx)
{
    return word(buf, idx, 0x40, out | (mask << 8) | ((unsigned int)group << 16));
}

/* A scan position goes out as two words, X then Y, in 1/100 mm around the centre 0x800000. The
 * lens settings that follow the position are not used. */
int TKPCI_BufferCommand_GotoScanPos(int card_number, double x, double y, unsigned char *buf, int *idx)
{
    struct card *c = card(card_number);
    if (c)
    {
        c->scan_x = (unsigned short)(32768 + (int)(x * 100));
        c->scan_y = (unsigned short)(32768 + (int)(y * 100));
    }
    word(buf, idx, 0x50, (unsigned int)(0x800000 + (int)(x * 100)) & 0xFFFFFF);
    return word(buf, idx, 0x51, (unsigned int)(0x800000 + (int)(y * 100)) & 0xFFFFFF);
}

int TKPCI_BufferCommand_GotoScanPos_MarkFly(int card_number, double x, double y, unsigned char *buf, int *idx)
{
    return TKPCI_BufferCommand_GotoScanPos(card_number, x, y, buf, idx);
}

int TKPCI_GetCardCounts(int *count)
{
    *count = CARDS;
    return 0;
}

int TKPCI_OpenCard1(int id)
{
    struct card *c = card(id);
    if (!c)
        return -1;
    c->opened = 1;
    c->coder_base_ms = now_ms();
    return 0;
}

int TKPCI_SetCoderDir(int id, const unsigned char *dir)
{
    struct card *c = card(id);
    if (!c)
        return -1;
    memcpy(c->coder_dir, dir, 8);
    return 0;
}

int TKPCI_32B(int id, int b32)
{
    struct card *c = card(id);
    if (!c)
        return -1;
    c->b32 = b32;
    return 0;
}

/* The card number is the card's ID plus one. */
int TKPCI_GetCardNumber(int *number, int id)
{
    struct card *c = card(id);
    if (!c || !c->opened)
        return -1;
    *number = id + 1;
    return 0;
}

int TKPCI_SendBufferDatasToCard(int id, const unsigned char *data)
{
    struct card *c = card(id);
    if (!c)
        return -1;
    if (c->sent_bytes + 512 <= KEEP_SENT)
    {
        c->sent = realloc(c->sent, (size_t)c->sent_bytes + 512);
        memcpy(c->sent + c->sent_bytes, data, 512);
    }
    c->sent_bytes += 512;
    return 0;
}

int TKPCI_SetStop(int id)
{
    struct card *c = card(id);
    if (!c)
        return -1;
    c->stops++;
    return 0;
}

/* The strip moves 10 encoder pulses a millisecond. */
int TKPCI_GetCoderAddrAndSpeed(int id, int *addr, int *speed)
{
    struct card *c = card(id);
    if (!c)
        return -1;
    *addr = (int)((now_ms() - c->coder_base_ms) * 10);
    *speed = 10;
    return 0;
}

int TKPCI_SetClearCoderAddr(int id)
{
    struct card *c = card(id);
    if (!c)
        return -1;
    c->coder_base_ms = now_ms();
    return 0;
}

int TKPCI_GetIOStatus_In(int id, unsigned long long *value)
{
    *value = 0;
    return card(id) ? 0 : -1;
}

int TKPCI_SetIOStatus_Out(int id, unsigned long long value, unsigned long long mask)
{
    struct card *c = card(id);
    if (!c)
        return -1;
    c->io_out = (c->io_out & ~mask) | (value & mask);
    return 0;
}

int TKPCI_GetIOStatus_Out(int id, unsigned long long *value)
{
    struct card *c = card(id);
    if (!c)
        return -1;
    *value = c->io_out;
    return 0;
}

/* Entry 0 tells whether the card is open; no laser reports a fault. */
int TKPCI_GetLaserStatus(int id, int *status)
{
    struct card *c = card(id);
    memset(status, 0, 8 * sizeof(int));
    if (!c)
        return -1;
    status[0] = c->opened;
    return 0;
}

int TKPCI_GetScanXY(int id, unsigned short *x0, unsigned short *y0, unsigned short *x1, unsigned short *y1)
{
    struct card *c = card(id);
    if (!c)
        return -1;
    *x0 = *x1 = c->scan_x;
    *y0 = *y1 = c->scan_y;
    return 0;
}

/* Copies up to max of the bytes a card was sent into dest and returns how many it was sent. */
long long TKPCI_Stub_Sent(int id, unsigned char *dest, int max)
{
    struct card *c = card(id);
    if (!c)
        return -1;
    long long kept = c->sent_bytes < KEEP_SENT ? c->sent_bytes : KEEP_SENT;
    if (dest && max > 0)
        memcpy(dest, c->sent, (size_t)(kept < max ? kept : max));
    return c->sent_bytes;
}

int TKPCI_Stub_Stops(int id)
{
    struct card *c = card(id);
    return c ? c->stops : -1;
}

void TKPCI_Stub_Clear(int id)
{
    struct card *c = card(id);
    if (!c)
        return;
    free(c->sent);
    c->sent = NULL;
    c->sent_bytes = 0;
    c->stops = 0;
}
