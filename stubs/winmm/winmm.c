/*
 * Stand-in for Windows' winmm.dll (the MCI multimedia device) under Mono on Linux.
 * MyMP3Player calls mciSendString through [DllImport("winmm.dll")]; Mono finds this library as
 * libwinmm.so through LD_LIBRARY_PATH. It answers the MCI command strings for one open alias:
 * open, close, play [from n] [to n] [notify], seek to start|end|n, pause, resume, stop, set,
 * setaudio ... to n, status length|position|mode|volume|left volume|right volume|bass|treble.
 * No sound is made: a play only runs a monotonic clock, so the position advances while playing,
 * freezes on pause and stops at the length. The length is read from the file: the MPEG audio
 * frames (samples / sample rate) summed in milliseconds; a file with no valid frames has 0.
 * "notify" posts no MM_MCINOTIFY window message; the end of a play shows as
 * position >= length and mode "stopped".
 * Build: gcc -shared -fPIC -O2 -Wall -o stubs/winmm/libwinmm.so stubs/winmm/winmm.c
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <time.h>

/* MCI error codes (MCIERR_BASE 256 + n). */
#define MCIERR_UNRECOGNIZED_KEYWORD 259
#define MCIERR_UNRECOGNIZED_COMMAND 261
#define MCIERR_INVALID_DEVICE_NAME 263
#define MCIERR_FILE_NOT_FOUND 275
#define MCIERR_DUPLICATE_ALIAS 289

enum { STOPPED, PLAYING, PAUSED };

static struct {
    int open;
    char alias[256];
    long long length; /* ms */
    long long pos;    /* ms; while playing, the position when the play started */
    long long to;     /* ms where the play stops */
    double since;     /* monotonic ms when the play started */
    int mode;
    int volume, left, right, bass, treble;
} dev;

static double now_ms(void)
{
    struct timespec t;
    clock_gettime(CLOCK_MONOTONIC, &t);
    return t.tv_sec * 1000.0 + t.tv_nsec / 1e6;
}

/* The current position; a play that has reached its end becomes stopped there. */
static long long position(void)
{
    if (dev.mode == PLAYING) {
        long long p = dev.pos + (long long)(now_ms() - dev.since);
        if (p < dev.to)
            return p;
        dev.pos = dev.to;
        dev.mode = STOPPED;
    }
    return dev.pos;
}

/* Sums the MPEG audio frames between an ID3v2 tag and an ID3v1 tag; -1 if the file can't be read. */
static long long mp3_length(const char *path)
{
    static const int kbps[2][3][16] = {
        { { 0, 32, 48, 56, 64, 80, 96, 112, 128, 144, 160, 176, 192, 224, 256 },   /* MPEG-2/2.5 */
          { 0, 8, 16, 24, 32, 40, 48, 56, 64, 80, 96, 112, 128, 144, 160 },
          { 0, 8, 16, 24, 32, 40, 48, 56, 64, 80, 96, 112, 128, 144, 160 } },
        { { 0, 32, 64, 96, 128, 160, 192, 224, 256, 288, 320, 352, 384, 416, 448 }, /* MPEG-1 */
          { 0, 32, 48, 56, 64, 80, 96, 112, 128, 160, 192, 224, 256, 320, 384 },
          { 0, 32, 40, 48, 56, 64, 80, 96, 112, 128, 160, 192, 224, 256, 320 } } };
    static const int rates[3] = { 44100, 48000, 32000 };
    FILE *f = fopen(path, "rb");
    unsigned char *d;
    long size, i = 0, end;
    double ms = 0;

    if (!f)
        return -1;
    fseek(f, 0, SEEK_END);
    size = ftell(f);
    rewind(f);
    d = malloc(size > 0 ? size : 1);
    end = (long)fread(d, 1, size > 0 ? size : 0, f);
    fclose(f);
    if (end >= 128 && !memcmp(d + end - 128, "TAG", 3))
        end -= 128;
    if (end >= 10 && !memcmp(d, "ID3", 3))
        i = 10 + ((d[6] & 0x7f) << 21 | (d[7] & 0x7f) << 14 | (d[8] & 0x7f) << 7 | (d[9] & 0x7f))
            + (d[5] & 0x10 ? 10 : 0);
    while (i + 4 <= end) {
        const unsigned char *h = d + i;
        int ver = (h[1] >> 3) & 3, lay = (h[1] >> 1) & 3; /* ver 3 MPEG-1, 2 MPEG-2, 0 MPEG-2.5 */
        int bri = h[2] >> 4, sri = (h[2] >> 2) & 3, pad = (h[2] >> 1) & 1;
        if (h[0] == 0xFF && (h[1] & 0xE0) == 0xE0 && ver != 1 && lay != 0 && bri != 0 && bri != 15 && sri != 3) {
            int layer = 4 - lay, mpeg1 = ver == 3;
            int rate = rates[sri] >> (ver == 3 ? 0 : ver == 2 ? 1 : 2);
            long bps = kbps[mpeg1][layer - 1][bri] * 1000L;
            int samples = layer == 1 ? 384 : (layer == 3 && !mpeg1) ? 576 : 1152;
            long len = layer == 1 ? (12 * bps / rate + pad) * 4 : samples / 8 * bps / rate + pad;
            /* A frame counts when it ends the data or the next frame starts with the same header. */
            if (i + len == end || (i + len + 1 < end && d[i + len] == 0xFF && d[i + len + 1] == h[1])) {
                ms += samples * 1000.0 / rate;
                i += len;
                continue;
            }
        }
        i++;
    }
    free(d);
    return (long long)ms;
}

/* Splits the command into words in place; a "quoted path" is one word. */
static int split(char *s, char **w, int max)
{
    int n = 0;
    while (*s && n < max) {
        while (*s == ' ' || *s == '\t')
            s++;
        if (!*s)
            break;
        if (*s == '"') {
            w[n++] = ++s;
            while (*s && *s != '"')
                s++;
        } else {
            w[n++] = s;
            while (*s && *s != ' ' && *s != '\t')
                s++;
        }
        if (*s)
            *s++ = 0;
    }
    return n;
}

static long long answer(char *ret, int len, const char *text)
{
    if (ret && len > 0)
        snprintf(ret, len, "%s", text);
    return 0;
}

static long long answer_num(char *ret, int len, long long v)
{
    char t[32];
    snprintf(t, sizeof t, "%lld", v);
    return answer(ret, len, t);
}

/* The value after "to" (setaudio ... to n), or -1. */
static int value_after_to(char **w, int n)
{
    int i;
    for (i = 2; i + 1 < n; i++)
        if (!strcasecmp(w[i], "to"))
            return atoi(w[i + 1]);
    return -1;
}

long long mciSendString(const char *command, char *ret, int retlen, void *hwndCallback)
{
    char buf[2048];
    char *w[32];
    int n, i;
    (void)hwndCallback;

    if (ret && retlen > 0)
        ret[0] = 0;
    snprintf(buf, sizeof buf, "%s", command ? command : "");
    n = split(buf, w, 32);
    if (n < 2)
        return MCIERR_UNRECOGNIZED_COMMAND;

    if (!strcasecmp(w[0], "open")) {
        const char *alias = w[1];
        long long length;
        for (i = 2; i + 1 < n; i++)
            if (!strcasecmp(w[i], "alias"))
                alias = w[i + 1];
        if (dev.open)
            return MCIERR_DUPLICATE_ALIAS;
        length = mp3_length(w[1]);
        if (length < 0)
            return MCIERR_FILE_NOT_FOUND;
        memset(&dev, 0, sizeof dev);
        dev.open = 1;
        snprintf(dev.alias, sizeof dev.alias, "%s", alias);
        dev.length = length;
        dev.volume = dev.left = dev.right = 1000;
        return 0;
    }
    if (!strcasecmp(w[0], "close") && !strcasecmp(w[1], "all")) {
        dev.open = 0;
        return 0;
    }
    if (!dev.open || strcasecmp(w[1], dev.alias))
        return MCIERR_INVALID_DEVICE_NAME;

    if (!strcasecmp(w[0], "close")) {
        dev.open = 0;
    } else if (!strcasecmp(w[0], "play")) {
        long long from = position(), to = dev.length;
        for (i = 2; i + 1 < n; i++) {
            if (!strcasecmp(w[i], "from"))
                from = atoll(w[i + 1]);
            else if (!strcasecmp(w[i], "to"))
                to = atoll(w[i + 1]);
        }
        if (to > dev.length)
            to = dev.length;
        if (from > to)
            from = to;
        dev.pos = from < 0 ? 0 : from;
        dev.to = to;
        dev.since = now_ms();
        dev.mode = PLAYING;
    } else if (!strcasecmp(w[0], "seek")) {
        long long p = n > 3 && !strcasecmp(w[3], "start") ? 0
                    : n > 3 && !strcasecmp(w[3], "end") ? dev.length
                    : n > 3 ? atoll(w[3]) : dev.pos;
        dev.pos = p < 0 ? 0 : p > dev.length ? dev.length : p;
        dev.mode = STOPPED;
    } else if (!strcasecmp(w[0], "pause")) {
        dev.pos = position();
        if (dev.mode == PLAYING)
            dev.mode = PAUSED;
    } else if (!strcasecmp(w[0], "resume")) {
        if (dev.mode == PAUSED) {
            dev.since = now_ms();
            dev.mode = PLAYING;
        }
    } else if (!strcasecmp(w[0], "stop")) {
        dev.pos = position();
        dev.mode = STOPPED;
    } else if (!strcasecmp(w[0], "setaudio")) {
        int v = value_after_to(w, n);
        if (n > 3 && !strcasecmp(w[2], "left"))
            dev.left = v;
        else if (n > 3 && !strcasecmp(w[2], "right"))
            dev.right = v;
        else if (!strcasecmp(w[2], "volume"))
            dev.volume = dev.left = dev.right = v;
        else if (!strcasecmp(w[2], "bass"))
            dev.bass = v;
        else if (!strcasecmp(w[2], "treble"))
            dev.treble = v;
    } else if (!strcasecmp(w[0], "set")) {
        /* time format, audio on/off, ...: milliseconds are the only format kept. */
    } else if (!strcasecmp(w[0], "status") && n > 2) {
        const char *item = w[2];
        if (!strcasecmp(item, "length"))
            return answer_num(ret, retlen, dev.length);
        if (!strcasecmp(item, "position"))
            return answer_num(ret, retlen, position());
        if (!strcasecmp(item, "mode")) {
            position();
            return answer(ret, retlen, dev.mode == PLAYING ? "playing" : dev.mode == PAUSED ? "paused" : "stopped");
        }
        if (!strcasecmp(item, "volume"))
            return answer_num(ret, retlen, dev.volume);
        if (!strcasecmp(item, "left") && n > 3)
            return answer_num(ret, retlen, dev.left);
        if (!strcasecmp(item, "right") && n > 3)
            return answer_num(ret, retlen, dev.right);
        if (!strcasecmp(item, "bass"))
            return answer_num(ret, retlen, dev.bass);
        if (!strcasecmp(item, "treble"))
            return answer_num(ret, retlen, dev.treble);
        return MCIERR_UNRECOGNIZED_KEYWORD;
    } else {
        return MCIERR_UNRECOGNIZED_COMMAND;
    }
    return 0;
}
