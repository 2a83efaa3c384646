/*
 * Stand-in for the recorder's native shared-buffer library GBMx64.dll
 * (Global Buffer Manager), built as libGBMx64.so for Mono on Linux.
 *
 * Each buffer is the file $GBMX64_DIR/<name>.gbm (default: $TMPDIR or /tmp),
 * mapped MAP_SHARED by every process: a header, {name[65], alias[65]} per
 * channel, then a ring of numSamples samples of sampleSize bytes each.
 * A sample is an 8-byte time {uint32 sec, nsec} followed by the data;
 * channel c owns W = (sampleSize-8)/channels bytes at offset 8 + c*W.
 * Channel handle = ((inst+1) << 16) | c.
 * A remote name //host:port/X is X only for this machine's buffer server
 * (host 127.0.0.1 or localhost, port 9002); any other fails with -1.
 * Returns: 0 success, -5 no sample yet, -1 any other error.
 * Access is serialised by flock on the file plus one process mutex.
 *
 * Build: gcc -shared -fPIC -O2 -o libGBMx64.so GBMx64.c -lpthread
 */
#define _GNU_SOURCE
#include <errno.h>
#include <fcntl.h>
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/file.h>
#include <sys/mman.h>
#include <sys/stat.h>
#include <unistd.h>

#define NAMELEN 65
#define MAXINST 256
#define NODATA (-5)

static const char MAGIC[8] = "GBMX64\001";

typedef struct {
    char magic[8];
    int32_t channels, elements, sampleSize, numSamples;
    uint16_t dataType, pad[3];
    double timeDiff;
    uint64_t count;                 /* samples written so far */
    char name[NAMELEN];
} Header;

typedef struct { char name[NAMELEN], alias[NAMELEN]; } ChanInfo;

typedef struct {
    char name[NAMELEN];
    int fd;
    unsigned char *map;
    size_t len;
    dev_t dev;
    ino_t ino;
} Inst;

static Inst tab[MAXINST];
static int ninst;
static pthread_mutex_t mu = PTHREAD_MUTEX_INITIALIZER;

/* ---- layout helpers ---- */

static size_t ring_offset(int channels)
{
    size_t off = sizeof(Header) + (size_t)channels * sizeof(ChanInfo);
    return (off + 7) & ~(size_t)7;
}

static size_t file_size(int channels, int sampleSize, int numSamples)
{
    return ring_offset(channels) + (size_t)sampleSize * numSamples;
}

static Header *hdr(Inst *in) { return (Header *)in->map; }

static ChanInfo *chan(Inst *in, int c)
{
    return (ChanInfo *)(in->map + sizeof(Header)) + c;
}

/* Sample k back from the newest (k = 0 is the newest). */
static unsigned char *sample_back(Inst *in, uint64_t k)
{
    Header *h = hdr(in);
    uint64_t idx = (h->count - 1 - k) % (uint64_t)h->numSamples;
    return in->map + ring_offset(h->channels) + idx * (size_t)h->sampleSize;
}

static int slot_width(Header *h) { return (h->sampleSize - 8) / h->channels; }

static void build_path(char *out, size_t n, const char *name, const char *suffix)
{
    const char *dir = getenv("GBMX64_DIR");
    if (!dir || !*dir) dir = getenv("TMPDIR");
    if (!dir || !*dir) dir = "/tmp";
    snprintf(out, n, "%s/%s.gbm%s", dir, name, suffix);
}

/* ---- instance table (caller holds mu) ---- */

static void unmap(Inst *in)
{
    if (in->map) munmap(in->map, in->len);
    if (in->fd >= 0) close(in->fd);
    in->map = NULL;
    in->fd = -1;
}

/* Opens and maps the file of `name` into `in`; 0 on success. */
static int map_file(Inst *in, const char *path)
{
    struct stat st;
    int fd = open(path, O_RDWR);
    if (fd < 0) return -1;
    if (fstat(fd, &st) < 0 || (size_t)st.st_size < sizeof(Header)) goto fail;
    void *m = mmap(NULL, st.st_size, PROT_READ | PROT_WRITE, MAP_SHARED, fd, 0);
    if (m == MAP_FAILED) goto fail;
    Header *h = m;
    if (memcmp(h->magic, MAGIC, 8) != 0 || h->channels < 1 || h->numSamples < 1 ||
        h->sampleSize < 8 ||
        file_size(h->channels, h->sampleSize, h->numSamples) > (size_t)st.st_size) {
        munmap(m, st.st_size);
        goto fail;
    }
    in->fd = fd;
    in->map = m;
    in->len = st.st_size;
    in->dev = st.st_dev;
    in->ino = st.st_ino;
    return 0;
fail:
    close(fd);
    return -1;
}

/* Locks instance `i` (process mutex + flock); NULL if `i` is not connected. */
static Inst *lock_inst(int i, int excl)
{
    pthread_mutex_lock(&mu);
    if (i < 0 || i >= ninst || !tab[i].map) {
        pthread_mutex_unlock(&mu);
        return NULL;
    }
    flock(tab[i].fd, excl ? LOCK_EX : LOCK_SH);
    return &tab[i];
}

static void unlock_inst(Inst *in)
{
    flock(in->fd, LOCK_UN);
    pthread_mutex_unlock(&mu);
}

/* Splits a channel handle; -1 if it does not name a channel of a mapped instance. */
static int split_handle(int handle, int *inst, int *ch)
{
    if (handle < 0) return -1;
    *inst = (handle >> 16) - 1;
    *ch = handle & 0xffff;
    return 0;
}

/* 1 if s, after the "//" of a remote name or server, is this machine's buffer server:
   host 127.0.0.1 or localhost, port 9002, then '/' or the end. */
static int remote_here(const char *s)
{
    if (strncasecmp(s, "127.0.0.1", 9) != 0 && strncasecmp(s, "localhost", 9) != 0) return 0;
    return strncmp(s + 9, ":9002", 5) == 0 && (s[14] == '/' || s[14] == 0);
}

/* ---- exports ---- */

int GBMConnect(const char *name)
{
    char path[4096];
    struct stat st;
    if (!name || (strncmp(name, "//", 2) == 0 && !remote_here(name + 2))) return -1;
    const char *slash = strrchr(name, '/');
    if (slash) name = slash + 1;
    if (!*name || strlen(name) >= NAMELEN) return -1;
    build_path(path, sizeof path, name, "");
    if (stat(path, &st) < 0) return -1;

    pthread_mutex_lock(&mu);
    int i, id = -1;
    for (i = 0; i < ninst && strcmp(tab[i].name, name) != 0; i++) {}
    if (i < ninst) {                            /* known name */
        Inst *in = &tab[i];
        if (in->map && in->dev == st.st_dev && in->ino == st.st_ino) {
            id = i;
        } else {                                /* file was re-created */
            unmap(in);
            id = map_file(in, path) == 0 ? i : -1;
        }
    } else if (ninst < MAXINST) {
        Inst *in = &tab[ninst];
        strcpy(in->name, name);
        in->fd = -1;
        in->map = NULL;
        if (map_file(in, path) == 0) id = ninst++;
    }
    pthread_mutex_unlock(&mu);
    return id;
}

int GBMReadBufferInfoEx(int inst, char *name, int *ch, int *el, double *timeDiff,
                        int *sampleSize, int *numSamples, unsigned short *dataType,
                        void *reserved)
{
    (void)reserved;
    Inst *in = lock_inst(inst, 0);
    if (!in) return -1;
    Header *h = hdr(in);
    if (name) { memcpy(name, h->name, NAMELEN - 1); name[NAMELEN - 1] = 0; }
    if (ch) *ch = h->channels;
    if (el) *el = h->elements;
    if (timeDiff) *timeDiff = h->timeDiff;
    if (sampleSize) *sampleSize = h->sampleSize;
    if (numSamples) *numSamples = h->numSamples;
    if (dataType) *dataType = h->dataType;
    unlock_inst(in);
    return 0;
}

int GBMRemoteReadBufferInfoEx(const char *server, int inst, char *name, int *ch, int *el,
                              double *timeDiff, int *sampleSize, int *numSamples,
                              unsigned short *dataType, void *reserved)
{
    if (!server || strncmp(server, "//", 2) != 0 || !remote_here(server + 2)) return -1;
    return GBMReadBufferInfoEx(inst, name, ch, el, timeDiff, sampleSize, numSamples,
                               dataType, reserved);
}

int GBMReadChannelInfo(int inst, int idx, char *name, char *alias, int *handle)
{
    Inst *in = lock_inst(inst, 0);
    if (!in) return -1;
    int ok = idx >= 0 && idx < hdr(in)->channels;
    if (ok) {
        ChanInfo *c = chan(in, idx);
        if (name) { memcpy(name, c->name, NAMELEN - 1); name[NAMELEN - 1] = 0; }
        if (alias) { memcpy(alias, c->alias, NAMELEN - 1); alias[NAMELEN - 1] = 0; }
        if (handle) *handle = ((inst + 1) << 16) | idx;
    }
    unlock_inst(in);
    return ok ? 0 : -1;
}

static int later(const unsigned char *s, unsigned sec, unsigned nsec)
{
    uint32_t t[2];
    memcpy(t, s, 8);
    return t[0] > sec || (t[0] == sec && t[1] > nsec);
}

/* Copies one record: header + slot `ch` (ch >= 0), else the first `size`
   bytes of the sample, zero-filled past sampleSize. Returns the record size. */
static int copy_record(Header *h, const unsigned char *s, int ch, int size, unsigned char *dst)
{
    if (ch >= 0) {
        int w = slot_width(h);
        memcpy(dst, s, 8);
        memcpy(dst + 8, s + 8 + (size_t)ch * w, w);
        return 8 + w;
    }
    int n = size < h->sampleSize ? size : h->sampleSize;
    memcpy(dst, s, n);
    memset(dst + n, 0, size - n);
    return size;
}

/* The newest `max` samples later than (sec,nsec), oldest first; (0,0) takes
   any sample, so (0,0,1) reads the current value. Empty -> -5. */
static int read_since(int inst, int ch, int size, unsigned sec, unsigned nsec, int max,
                      int *found, void *dst)
{
    if (found) *found = 0;
    if (max <= 0 || size <= 0 || !dst) return -1;
    Inst *in = lock_inst(inst, 0);
    if (!in) return -1;
    Header *h = hdr(in);
    if (ch >= h->channels) { unlock_inst(in); return -1; }
    int any = sec == 0 && nsec == 0;
    uint64_t avail = h->count < (uint64_t)h->numSamples ? h->count : (uint64_t)h->numSamples;
    int n = 0;
    for (uint64_t k = 0; k < avail && n < max; k++)
        if (any || later(sample_back(in, k), sec, nsec)) n++;
    int rs = ch >= 0 ? 8 + slot_width(h) : size;
    int j = n;                                  /* newest goes to slot n-1 */
    for (uint64_t k = 0; k < avail && j > 0; k++) {
        unsigned char *s = sample_back(in, k);
        if (any || later(s, sec, nsec))
            copy_record(h, s, ch, size, (unsigned char *)dst + (size_t)--j * rs);
    }
    unlock_inst(in);
    if (found) *found = n;
    return n > 0 ? 0 : NODATA;
}

/* Size of a whole sample of `inst`, or -1. */
static int sample_size(int inst)
{
    int sz = -1;
    return GBMReadBufferInfoEx(inst, NULL, NULL, NULL, NULL, &sz, NULL, NULL, NULL) == 0 ? sz : -1;
}

int GBMReadSamplesSinceEx(int inst, unsigned sec, unsigned nsec, int max, int *found, void *dst)
{
    return read_since(inst, -1, sample_size(inst), sec, nsec, max, found, dst);
}

int GBMReadCurrentSampleEx(int inst, void *dst)
{
    return read_since(inst, -1, sample_size(inst), 0, 0, 1, NULL, dst);
}

int GBMReadCurrentSampleBySpecifiedSizeEx(int inst, int size, void *dst)
{
    return read_since(inst, -1, size, 0, 0, 1, NULL, dst);
}

int GBMReadSamplesBySpecifiedSizeSinceEx(int inst, int size, unsigned sec, unsigned nsec,
                                         int max, int *found, void *dst)
{
    return read_since(inst, -1, size, sec, nsec, max, found, dst);
}

int GBMReadChannelSinceEx(int handle, unsigned sec, unsigned nsec, int max, int *found, void *dst)
{
    int inst, ch;
    if (found) *found = 0;
    if (split_handle(handle, &inst, &ch) < 0) return -1;
    return read_since(inst, ch, 1, sec, nsec, max, found, dst);
}

int GBMReadCurrentChannelEx(int handle, void *dst)
{
    int inst, ch;
    if (split_handle(handle, &inst, &ch) < 0) return -1;
    return read_since(inst, ch, 1, 0, 0, 1, NULL, dst);
}

/* Reserves the next ring slot, stamps it and returns it (caller holds the lock). */
static unsigned char *append(Inst *in, unsigned sec, unsigned nsec)
{
    Header *h = hdr(in);
    h->count++;
    unsigned char *s = sample_back(in, 0);
    uint32_t t[2] = { sec, nsec };
    memcpy(s, t, 8);
    return s;
}

int GBMWriteSampleEx(int inst, unsigned sec, unsigned nsec, const void *vals)
{
    if (!vals) return -1;
    Inst *in = lock_inst(inst, 1);
    if (!in) return -1;
    unsigned char *s = append(in, sec, nsec);
    memcpy(s + 8, vals, hdr(in)->sampleSize - 8);
    unlock_inst(in);
    return 0;
}

/* Appends a copy of the newest sample (zeros if none) with the listed slots
   replaced. The list ends at -1 or at the first int that is not a handle of
   `inst`, so a C# long[]{h,-1} (ints {h,0,-1,-1}) writes just h. */
int GBMWriteChannelsEx(int inst, unsigned sec, unsigned nsec, const int *list, const void *vals)
{
    if (!list || !vals) return -1;
    Inst *in = lock_inst(inst, 1);
    if (!in) return -1;
    Header *h = hdr(in);
    int n = 0;
    while (list[n] >= 0 && (list[n] >> 16) == inst + 1 && (list[n] & 0xffff) < h->channels)
        n++;
    if (n == 0) { unlock_inst(in); return -1; }
    int w = slot_width(h);
    size_t data = (size_t)h->sampleSize - 8;
    unsigned char *prev = h->count ? malloc(data) : calloc(1, data);
    if (!prev) { unlock_inst(in); return -1; }
    if (h->count) memcpy(prev, sample_back(in, 0) + 8, data);
    for (int i = 0; i < n; i++)
        memcpy(prev + (size_t)(list[i] & 0xffff) * w, (const unsigned char *)vals + (size_t)i * w, w);
    memcpy(append(in, sec, nsec) + 8, prev, data);
    free(prev);
    unlock_inst(in);
    return 0;
}

/* Device side only: creates (or replaces) buffer `name`; `names` holds the
   channel names separated by '\n'. Written to a temp file, then renamed. */
int GBMCreateBuffer(const char *name, int channels, int elements, double timeDiff,
                    int sampleSize, int numSamples, unsigned short dataType, const char *names)
{
    char path[4096], tmp[4096], sfx[32];
    if (!name || !*name || strlen(name) >= NAMELEN || strchr(name, '/') ||
        channels < 1 || channels > 0xffff || numSamples < 1 || sampleSize < 8)
        return -1;
    build_path(path, sizeof path, name, "");
    snprintf(sfx, sizeof sfx, ".%d.tmp", (int)getpid());
    build_path(tmp, sizeof tmp, name, sfx);

    size_t len = file_size(channels, sampleSize, numSamples);
    int fd = open(tmp, O_RDWR | O_CREAT | O_TRUNC, 0666);
    if (fd < 0) return -1;
    unsigned char *m = NULL;
    if (ftruncate(fd, len) < 0 ||
        (m = mmap(NULL, len, PROT_READ | PROT_WRITE, MAP_SHARED, fd, 0)) == MAP_FAILED) {
        close(fd);
        unlink(tmp);
        return -1;
    }
    Header *h = (Header *)m;
    memcpy(h->magic, MAGIC, 8);
    h->channels = channels;
    h->elements = elements;
    h->sampleSize = sampleSize;
    h->numSamples = numSamples;
    h->dataType = dataType;
    h->timeDiff = timeDiff;
    h->count = 0;
    strcpy(h->name, name);
    ChanInfo *ci = (ChanInfo *)(m + sizeof(Header));
    const char *p = names;
    for (int c = 0; c < channels && p && *p; c++) {
        size_t n = strcspn(p, "\n");
        memcpy(ci[c].name, p, n < NAMELEN - 1 ? n : NAMELEN - 1);
        p += n + (p[n] == '\n');
    }
    munmap(m, len);
    close(fd);
    if (rename(tmp, path) < 0) { unlink(tmp); return -1; }
    return 0;
}
