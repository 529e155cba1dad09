/*
 * Stand-in for Windows' winmm.dll MCI device, which does not exist on this machine.
 * It plays no sound. It keeps each alias's state from the command strings it gets: the
 * file's length (read from the WAV or MP3 file), the position (moving with the clock while
 * playing) and the left and right volume. When WINMM_TRACE names a file, every command
 * string and its return code are appended there.
 * Build: gcc -shared -fPIC -o libwinmm.so winmm.c   (Mono loads it for winmm.dll)
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <time.h>

#define MCIERR_INVALID_DEVICE_NAME 263
#define MCIERR_UNRECOGNIZED_COMMAND 261
#define MCIERR_FILE_NOT_FOUND 275
#define MCIERR_DUPLICATE_ALIAS 289
#define MCIERR_INVALID_FILE 296

struct device {
    char alias[64];
    int used, playing;
    long length, position, left, right;
    double started;
};

static struct device devices[64];

static double now_ms(void)
{
    struct timespec t;
    clock_gettime(CLOCK_MONOTONIC, &t);
    return t.tv_sec * 1000.0 + t.tv_nsec / 1e6;
}

static long position_of(struct device *d)
{
    long p = d->position;
    if (d->playing)
        p += (long)(now_ms() - d->started);
    return p > d->length ? d->length : p;
}

static void set_position(struct device *d, long p, int playing)
{
    d->position = p < 0 ? 0 : (p > d->length ? d->length : p);
    d->playing = playing;
    d->started = now_ms();
}

static unsigned long le32(const unsigned char *b)
{
    return b[0] | (b[1] << 8) | (b[2] << 16) | ((unsigned long)b[3] << 24);
}

/* Length in ms of a WAV (data size over byte rate) or an MP3 (file size over the first
   frame's bitrate); -1 when the file is neither. */
static long file_length(FILE *f)
{
    static const int mpeg1[] = {0, 32, 40, 48, 56, 64, 80, 96, 112, 128, 160, 192, 224, 256, 320};
    static const int mpeg2[] = {0, 8, 16, 24, 32, 40, 48, 56, 64, 80, 96, 112, 128, 144, 160};
    unsigned char h[12] = {0};
    long start = 0, size;

    if (fread(h, 1, 12, f) == 12 && !memcmp(h, "RIFF", 4) && !memcmp(h + 8, "WAVE", 4)) {
        unsigned long rate = 0;
        while (fread(h, 1, 8, f) == 8) {
            unsigned long chunk = le32(h + 4);
            if (!memcmp(h, "data", 4))
                return rate ? (long)(chunk * 1000.0 / rate) : -1;
            if (!memcmp(h, "fmt ", 4) && chunk >= 12) {
                unsigned char fmt[12];
                if (fread(fmt, 1, 12, f) != 12)
                    return -1;
                rate = le32(fmt + 8);
                chunk -= 12;
            }
            fseek(f, chunk + (chunk & 1), SEEK_CUR);
        }
        return -1;
    }
    if (!memcmp(h, "ID3", 3))
        start = 10 + ((h[6] & 127) << 21 | (h[7] & 127) << 14 | (h[8] & 127) << 7 | (h[9] & 127));
    fseek(f, 0, SEEK_END);
    size = ftell(f);
    fseek(f, start, SEEK_SET);
    if (fread(h, 1, 4, f) != 4 || h[0] != 0xFF || (h[1] & 0xE6) != 0xE2 || (h[2] >> 4) == 15 || !(h[2] >> 4))
        return -1;
    return (long)((size - start) * 8.0 / ((h[1] & 0x18) == 0x18 ? mpeg1 : mpeg2)[h[2] >> 4]);
}

static struct device *find(const char *alias)
{
    int i;
    for (i = 0; i < 64; i++)
        if (devices[i].used && !strcasecmp(devices[i].alias, alias))
            return &devices[i];
    return NULL;
}

/* Splits the command into words; a word in double quotes may hold spaces. */
static int split(char *s, char **w, int max)
{
    int n = 0;
    while (*s && n < max) {
        while (*s == ' ')
            s++;
        if (!*s)
            break;
        if (*s == '"') {
            w[n++] = ++s;
            while (*s && *s != '"')
                s++;
        } else {
            w[n++] = s;
            while (*s && *s != ' ')
                s++;
        }
        if (*s)
            *s++ = 0;
    }
    return n;
}

static int run(char *command, char *ret, unsigned int size)
{
    char *w[16];
    int n = split(command, w, 16), i;
    struct device *d;
    FILE *f;

    if (n < 2)
        return MCIERR_UNRECOGNIZED_COMMAND;
    if (!strcasecmp(w[0], "open")) {
        const char *alias = w[1];
        long length;
        for (i = 2; i + 1 < n; i++)
            if (!strcasecmp(w[i], "alias"))
                alias = w[i + 1];
        if (find(alias))
            return MCIERR_DUPLICATE_ALIAS;
        if (!(f = fopen(w[1], "rb")))
            return MCIERR_FILE_NOT_FOUND;
        length = file_length(f);
        fclose(f);
        if (length < 0)
            return MCIERR_INVALID_FILE;
        for (i = 0; i < 64 && devices[i].used; i++)
            ;
        if (i == 64)
            return MCIERR_INVALID_DEVICE_NAME;
        d = &devices[i];
        memset(d, 0, sizeof *d);
        snprintf(d->alias, sizeof d->alias, "%s", alias);
        d->used = 1;
        d->length = length;
        d->left = d->right = 1000;
        return 0;
    }
    if (!(d = find(w[1])))
        return MCIERR_INVALID_DEVICE_NAME;
    if (!strcasecmp(w[0], "close"))
        d->used = 0;
    else if (!strcasecmp(w[0], "play"))
        set_position(d, n == 4 && !strcasecmp(w[2], "from") ? atol(w[3]) : position_of(d), 1);
    else if (!strcasecmp(w[0], "pause") || !strcasecmp(w[0], "stop"))
        set_position(d, position_of(d), 0);
    else if (!strcasecmp(w[0], "seek") && n == 4)
        set_position(d, !strcasecmp(w[3], "start") ? 0 : !strcasecmp(w[3], "end") ? d->length : atol(w[3]), 0);
    else if (!strcasecmp(w[0], "set") && n == 5 && !strcasecmp(w[4], "ms"))
        ;
    else if (!strcasecmp(w[0], "setaudio") && n == 6 && !strcasecmp(w[2], "left"))
        d->left = atol(w[5]);
    else if (!strcasecmp(w[0], "setaudio") && n == 6 && !strcasecmp(w[2], "right"))
        d->right = atol(w[5]);
    else if (!strcasecmp(w[0], "status") && n == 3 && !strcasecmp(w[2], "length"))
        snprintf(ret, size, "%ld", d->length);
    else if (!strcasecmp(w[0], "status") && n == 3 && !strcasecmp(w[2], "position"))
        snprintf(ret, size, "%ld", position_of(d));
    else if (!strcasecmp(w[0], "status") && n == 4 && !strcasecmp(w[3], "volume"))
        snprintf(ret, size, "%ld", !strcasecmp(w[2], "left") ? d->left : d->right);
    else
        return MCIERR_UNRECOGNIZED_COMMAND;
    return 0;
}

int mciSendString(const char *command, char *ret, unsigned int size, void *window)
{
    char copy[1024];
    const char *trace = getenv("WINMM_TRACE");
    int rc;

    if (ret && size)
        ret[0] = 0;
    snprintf(copy, sizeof copy, "%s", command);
    rc = run(copy, ret, size);
    if (trace && *trace) {
        FILE *t = fopen(trace, "a");
        if (t) {
            fprintf(t, "%s -> %d\n", command, rc);
            fclose(t);
        }
    }
    return rc;
}

int mciGetErrorString(int error, char *text, unsigned int size)
{
    const char *message =
        error == MCIERR_FILE_NOT_FOUND ? "The specified file was not found." :
        error == MCIERR_INVALID_FILE ? "The file is neither a WAV nor an MP3 file." :
        error == MCIERR_INVALID_DEVICE_NAME ? "The device is not open." :
        error == MCIERR_DUPLICATE_ALIAS ? "The alias is already in use." :
        error == MCIERR_UNRECOGNIZED_COMMAND ? "The command is not recognized." : NULL;
    if (!message || !size)
        return 0;
    snprintf(text, size, "%s", message);
    return 1;
}
