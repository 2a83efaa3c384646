/*
 * Stand-in for the few Windows kernel32.dll functions the suite imports:
 * GetPrivateProfileString / WritePrivateProfileString (INI files) and
 * QueryPerformanceCounter / QueryPerformanceFrequency. Built as
 * libkernel32.so and loaded with LD_PRELOAD on the mono command, because
 * Mono maps kernel32.dll to __Internal (the mono process itself).
 *
 * Paths: "C:\..." (any case, either slash) becomes $RA_CROOT/... (default:
 * $TMPDIR or /tmp); every '\' becomes '/'. Strings are UTF-8/ANSI char*.
 *
 * Build: gcc -shared -fPIC -O2 -o libkernel32.so kernel32.c
 */
#define _GNU_SOURCE
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <time.h>
#include <unistd.h>

/* Maps a Windows path to a Linux one in `out`. */
static void map_path(const char *in, char *out, size_t n)
{
    const char *root = getenv("RA_CROOT");
    if (!root || !*root) root = getenv("TMPDIR");
    if (!root || !*root) root = "/tmp";
    if ((in[0] == 'C' || in[0] == 'c') && in[1] == ':' && (in[2] == '\\' || in[2] == '/'))
        snprintf(out, n, "%s/%s", root, in + 3);
    else
        snprintf(out, n, "%s", in);
    for (char *p = out; *p; p++)
        if (*p == '\\') *p = '/';
}

/* Reads the whole file into a NUL-terminated buffer (NULL if absent). */
static char *slurp(const char *path)
{
    FILE *f = fopen(path, "rb");
    if (!f) return NULL;
    size_t cap = 4096, len = 0, got;
    char *buf = malloc(cap);
    while (buf && (got = fread(buf + len, 1, cap - len - 1, f)) > 0) {
        len += got;
        if (cap - len - 1 == 0) {
            char *nb = realloc(buf, cap *= 2);
            if (!nb) { free(buf); buf = NULL; }
            buf = nb;
        }
    }
    fclose(f);
    if (buf) buf[len] = 0;
    return buf;
}

/* [s, e) trimmed of blanks. */
static void trim(const char **s, const char **e)
{
    while (*s < *e && isspace((unsigned char)**s)) (*s)++;
    while (*e > *s && isspace((unsigned char)(*e)[-1])) (*e)--;
}

static int same(const char *s, const char *e, const char *name)
{
    size_t n = strlen(name);
    return (size_t)(e - s) == n && strncasecmp(s, name, n) == 0;
}

/* One parsed line: [ls, le) is the line without its end-of-line. */
typedef struct { const char *ls, *le, *next; } Line;

static int next_line(const char *p, Line *l)
{
    if (!*p) return 0;
    l->ls = p;
    l->le = p + strcspn(p, "\r\n");
    l->next = l->le;
    if (*l->next == '\r') l->next++;
    if (*l->next == '\n') l->next++;
    return 1;
}

/* If the line is "[name]", sets [s, e) to the trimmed name. */
static int is_section(const Line *l, const char **s, const char **e)
{
    const char *a = l->ls, *b = l->le;
    trim(&a, &b);
    if (a == b || *a != '[') return 0;
    const char *close = memchr(a, ']', b - a);
    if (!close) return 0;
    *s = a + 1;
    *e = close;
    trim(s, e);
    return 1;
}

/* If the line is "key=value", sets the trimmed key and value ranges. */
static int is_key(const Line *l, const char **ks, const char **ke, const char **vs, const char **ve)
{
    const char *eq = memchr(l->ls, '=', l->le - l->ls);
    if (!eq) return 0;
    *ks = l->ls; *ke = eq;
    *vs = eq + 1; *ve = l->le;
    trim(ks, ke);
    trim(vs, ve);
    return 1;
}

/* Finds key `key` of section `sec` in text. val..vend = its value and
   line..lend = its whole line (val NULL if absent); ins = where a new key
   line goes, after the section's last key (NULL if the section is absent). */
typedef struct { const char *val, *vend, *line, *lend, *ins; } Hit;

static void find(const char *text, const char *sec, const char *key, Hit *h)
{
    Line l;
    const char *s, *e, *ks, *ke, *vs, *ve;
    int in = 0;
    memset(h, 0, sizeof *h);
    for (const char *p = text; next_line(p, &l); p = l.next) {
        if (is_section(&l, &s, &e)) {
            in = same(s, e, sec);
            if (in && !h->ins) h->ins = l.next;
        } else if (in && is_key(&l, &ks, &ke, &vs, &ve)) {
            h->ins = l.next;
            if (!h->val && same(ks, ke, key)) {
                h->val = vs; h->vend = ve; h->line = l.ls; h->lend = l.next;
            }
        }
    }
}

int GetPrivateProfileString(const char *sec, const char *key, const char *def,
                            char *buf, unsigned size, const char *file)
{
    char path[4096];
    if (!buf || size == 0) return 0;
    const char *v = def ? def : "", *ve = v + strlen(v);
    char *text = NULL;
    Hit h;
    if (sec && key && file) {
        map_path(file, path, sizeof path);
        text = slurp(path);
        if (text) {
            find(text, sec, key, &h);
            if (h.val) { v = h.val; ve = h.vend; }
        }
    }
    size_t n = (size_t)(ve - v);
    if (n > size - 1) n = size - 1;
    memcpy(buf, v, n);
    buf[n] = 0;
    free(text);
    return (int)n;
}

/* Writes a+b+c as the file atomically (temp file + rename); 1 on success. */
static int store(const char *path, const char *a, size_t an, const char *b, size_t bn,
                 const char *c, size_t cn)
{
    char tmp[4200];
    snprintf(tmp, sizeof tmp, "%s.%d.tmp", path, (int)getpid());
    FILE *f = fopen(tmp, "wb");
    if (!f) return 0;
    int ok = fwrite(a, 1, an, f) == an && fwrite(b, 1, bn, f) == bn && fwrite(c, 1, cn, f) == cn;
    ok = (fclose(f) == 0) && ok;
    if (ok && rename(tmp, path) == 0) return 1;
    unlink(tmp);
    return 0;
}

int WritePrivateProfileString(const char *sec, const char *key, const char *val, const char *file)
{
    char path[4096];
    if (!sec || !key || !val || !file) return 0;
    map_path(file, path, sizeof path);
    char *text = slurp(path);
    const char *t = text ? text : "";
    size_t tn = strlen(t);
    Hit h;
    find(t, sec, key, &h);

    size_t ln = strlen(sec) + strlen(key) + strlen(val) + 16;
    char *line = malloc(ln);
    if (!line) { free(text); return 0; }
    const char *head = t, *tail;
    size_t headn;
    if (h.val) {                        /* replace the key's line */
        snprintf(line, ln, "%s=%s\r\n", key, val);
        headn = h.line - t;
        tail = h.lend;
    } else if (h.ins) {                 /* append to the section */
        int eol = h.ins > t && (h.ins[-1] == '\n' || h.ins[-1] == '\r');
        snprintf(line, ln, "%s%s=%s\r\n", eol ? "" : "\r\n", key, val);
        headn = h.ins - t;
        tail = h.ins;
    } else {                            /* new section at the end */
        int eol = tn == 0 || t[tn - 1] == '\n';
        snprintf(line, ln, "%s[%s]\r\n%s=%s\r\n", eol ? "" : "\r\n", sec, key, val);
        headn = tn;
        tail = t + tn;
    }
    int ok = store(path, head, headn, line, strlen(line), tail, strlen(tail));
    free(line);
    free(text);
    return ok;
}

int QueryPerformanceCounter(long long *count)
{
    struct timespec ts;
    clock_gettime(CLOCK_MONOTONIC, &ts);
    if (count) *count = (long long)ts.tv_sec * 1000000000LL + ts.tv_nsec;
    return 1;
}

int QueryPerformanceFrequency(long long *freq)
{
    if (freq) *freq = 1000000000LL;
    return 1;
}
