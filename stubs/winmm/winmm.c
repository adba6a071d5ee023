/*
 * Stand-in for Windows' winmm.dll (the MCI multimedia device) under Mono on Linux.
 * MyMP3Player calls mciSendString through [DllImport("winmm.dll")]; Mono finds this library as
 * libwinmm.so through LD_LIBRARY_PATH. It answers the MCI command strings MyMP3Player sends, for
 * one open alias: open, close, play [notify], seek to start|n, pause, resume, setaudio (accepted,
 * no sound), status length|position.
 * A play only runs a monotonic clock, so the position advances while playing, freezes on pause
 * and stops at the length. The length is read from the file: the MPEG audio frames
 * (samples / sample rate) summed in milliseconds; a file with no valid frames has 0.
 * "play ... notify" with a callback window posts MM_MCINOTIFY to that window as the device does:
 * MCI_NOTIFY_SUCCESSFUL (lParam the device id) when the play reaches its end, which a thread
 * waits for in step with pause, resume, seek and close, and MCI_NOTIFY_ABORTED when a seek, a
 * close or a new play interrupts it. Under Mono's X11 driver a window handle is an X window and
 * Mono's PostMessage is an X ClientMessage of type "_SWF_PostMessageAtom" (hwnd, message, wParam,
 * lParam), which its message loop turns back into the window message; the stand-in sends that
 * ClientMessage through its own display connection.
 * Build: gcc -shared -fPIC -O2 -Wall -o stubs/winmm/libwinmm.so stubs/winmm/winmm.c -lX11 -lpthread
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <time.h>
#include <pthread.h>
#include <X11/Xlib.h>

/* MCI error codes (MCIERR_BASE 256 + n). */
#define MCIERR_UNRECOGNIZED_KEYWORD 259
#define MCIERR_UNRECOGNIZED_COMMAND 261
#define MCIERR_INVALID_DEVICE_NAME 263
#define MCIERR_FILE_NOT_FOUND 275

#define MM_MCINOTIFY 0x3B9
#define MCI_NOTIFY_SUCCESSFUL 1
#define MCI_NOTIFY_ABORTED 4
#define DEVICE_ID 1

enum { STOPPED, PLAYING, PAUSED };

static struct {
    int open;
    char alias[256];
    long long length; /* ms */
    long long pos;    /* ms; while playing, the position when the play started */
    double since;     /* monotonic ms when the play started */
    int mode;
    unsigned long notify; /* the window of the pending play notify, or 0 */
} dev;

static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static pthread_cond_t changed;
static int waiter_started;

static double now_ms(void)
{
    struct timespec t;
    clock_gettime(CLOCK_MONOTONIC, &t);
    return t.tv_sec * 1000.0 + t.tv_nsec / 1e6;
}

static int ignore_error(Display *d, XErrorEvent *e)
{
    (void)d;
    (void)e;
    return 0;
}

/* Posts MM_MCINOTIFY with the code to the window of the pending notify, which is then done. A
   window that is gone (its form closed while a song played) takes nothing and is no error. */
static void notify(int code)
{
    int (*handler)(Display *, XErrorEvent *);
    Display *d;
    XEvent e;

    if (!dev.notify || (d = XOpenDisplay(NULL)) == NULL) {
        dev.notify = 0;
        return;
    }
    memset(&e, 0, sizeof e);
    e.xclient.type = ClientMessage;
    e.xclient.window = dev.notify;
    e.xclient.message_type = XInternAtom(d, "_SWF_PostMessageAtom", False);
    e.xclient.format = 32;
    e.xclient.data.l[0] = (long)dev.notify;
    e.xclient.data.l[1] = MM_MCINOTIFY;
    e.xclient.data.l[2] = code;
    e.xclient.data.l[3] = DEVICE_ID;
    handler = XSetErrorHandler(ignore_error);
    XSendEvent(d, dev.notify, False, NoEventMask, &e);
    XSync(d, False);
    XSetErrorHandler(handler);
    XCloseDisplay(d);
    dev.notify = 0;
}

/* The current position; a play that has reached the length ends there and notifies. */
static long long position(void)
{
    if (dev.mode == PLAYING) {
        long long p = dev.pos + (long long)(now_ms() - dev.since);
        if (p < dev.length)
            return p;
        dev.pos = dev.length;
        dev.mode = STOPPED;
        notify(MCI_NOTIFY_SUCCESSFUL);
    }
    return dev.pos;
}

/* Sleeps until the end of each play that has a notify pending, and ends it there. */
static void *wait_for_end(void *unused)
{
    (void)unused;
    pthread_mutex_lock(&lock);
    for (;;) {
        if (dev.mode == PLAYING && dev.notify) {
            double end = dev.since + (dev.length - dev.pos);
            struct timespec t;
            t.tv_sec = (time_t)(end / 1000);
            t.tv_nsec = (long)((end - t.tv_sec * 1000.0) * 1e6);
            pthread_cond_timedwait(&changed, &lock, &t);
            position();
        } else {
            pthread_cond_wait(&changed, &lock);
        }
    }
    return NULL;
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

static long long command(const char *text, char *ret, int retlen, void *hwndCallback)
{
    char buf[2048];
    char *w[32];
    int n, i;

    if (ret && retlen > 0)
        ret[0] = 0;
    snprintf(buf, sizeof buf, "%s", text ? text : "");
    n = split(buf, w, 32);
    if (n < 2)
        return MCIERR_UNRECOGNIZED_COMMAND;

    if (!strcasecmp(w[0], "open")) {
        long long length = mp3_length(w[1]);
        if (length < 0)
            return MCIERR_FILE_NOT_FOUND;
        memset(&dev, 0, sizeof dev);
        dev.open = 1;
        snprintf(dev.alias, sizeof dev.alias, "%s", w[1]);
        for (i = 2; i + 1 < n; i++)
            if (!strcasecmp(w[i], "alias"))
                snprintf(dev.alias, sizeof dev.alias, "%s", w[i + 1]);
        dev.length = length;
        return 0;
    }
    if (!dev.open || strcasecmp(w[1], dev.alias))
        return MCIERR_INVALID_DEVICE_NAME;

    if (!strcasecmp(w[0], "close")) {
        position();
        notify(MCI_NOTIFY_ABORTED);
        dev.open = 0;
    } else if (!strcasecmp(w[0], "play")) {
        dev.pos = position();
        notify(MCI_NOTIFY_ABORTED);
        for (i = 2; i < n; i++)
            if (!strcasecmp(w[i], "notify"))
                dev.notify = (unsigned long)hwndCallback;
        dev.since = now_ms();
        dev.mode = PLAYING;
    } else if (!strcasecmp(w[0], "seek") && n > 3) {
        long long p = !strcasecmp(w[3], "start") ? 0 : atoll(w[3]);
        position();
        notify(MCI_NOTIFY_ABORTED);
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
    } else if (!strcasecmp(w[0], "setaudio")) {
        /* no sound */
    } else if (!strcasecmp(w[0], "status") && n > 2) {
        char t[32];
        if (!strcasecmp(w[2], "length"))
            snprintf(t, sizeof t, "%lld", dev.length);
        else if (!strcasecmp(w[2], "position"))
            snprintf(t, sizeof t, "%lld", position());
        else
            return MCIERR_UNRECOGNIZED_KEYWORD;
        if (ret && retlen > 0)
            snprintf(ret, retlen, "%s", t);
    } else {
        return MCIERR_UNRECOGNIZED_COMMAND;
    }
    return 0;
}

long long mciSendString(const char *text, char *ret, int retlen, void *hwndCallback)
{
    long long r;

    pthread_mutex_lock(&lock);
    if (!waiter_started) {
        pthread_t waiter;
        pthread_condattr_t a;
        pthread_condattr_init(&a);
        pthread_condattr_setclock(&a, CLOCK_MONOTONIC);
        pthread_cond_init(&changed, &a);
        pthread_create(&waiter, NULL, wait_for_end, NULL);
        pthread_detach(waiter);
        waiter_started = 1;
    }
    r = command(text, ret, retlen, hwndCallback);
    pthread_cond_signal(&changed);
    pthread_mutex_unlock(&lock);
    return r;
}
