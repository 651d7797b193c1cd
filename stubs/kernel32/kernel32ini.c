/* Stand-in for the Windows kernel32 INI functions (GetPrivateProfileString, WritePrivateProfileString/Section) and LCMapStringW, over plain UTF-8 INI text files. */
#define _GNU_SOURCE
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <stdint.h>
#include <pthread.h>

typedef struct { char **v; int n, cap; } Lines;

static void add(Lines *l, int at, const char *s)
{
    if (l->n == l->cap) { l->cap = l->cap ? l->cap * 2 : 64; l->v = realloc(l->v, l->cap * sizeof(char *)); }
    memmove(l->v + at + 1, l->v + at, (l->n - at) * sizeof(char *));
    l->v[at] = strdup(s); l->n++;
}

static void del(Lines *l, int at) { free(l->v[at]); memmove(l->v + at, l->v + at + 1, (--l->n - at) * sizeof(char *)); }

static void release(Lines *l) { for (int i = 0; i < l->n; i++) free(l->v[i]); free(l->v); }

static char *unixpath(const char *p) { char *s = strdup(p); for (char *c = s; *c; c++) if (*c == '\\') *c = '/'; return s; }

static void load(const char *path, Lines *l)
{
    memset(l, 0, sizeof *l);
    char *p = unixpath(path); FILE *f = fopen(p, "rb"); free(p);
    if (!f) return;
    char *buf = NULL; size_t cap = 0; ssize_t len; int first = 1;
    while ((len = getline(&buf, &cap, f)) >= 0) {
        while (len > 0 && (buf[len - 1] == '\n' || buf[len - 1] == '\r')) buf[--len] = 0;
        add(l, l->n, first && !strncmp(buf, "\xEF\xBB\xBF", 3) ? buf + 3 : buf); first = 0;
    }
    free(buf); fclose(f);
}

static int save(const char *path, Lines *l)
{
    char *p = unixpath(path); FILE *f = fopen(p, "wb"); free(p);
    if (!f) return 0;
    for (int i = 0; i < l->n; i++) fprintf(f, "%s\r\n", l->v[i]);
    return fclose(f) == 0;
}

/* Trims blanks in place; returns the start. */
static char *trim(char *s) { while (*s == ' ' || *s == '\t') s++; char *e = s + strlen(s); while (e > s && (e[-1] == ' ' || e[-1] == '\t')) *--e = 0; return s; }

/* Section name of a "[name]" line (into out), or 0. */
static int header(const char *line, char *out, size_t sz)
{
    char tmp[4096]; snprintf(tmp, sizeof tmp, "%s", line);
    char *s = trim(tmp), *e;
    if (*s != '[' || !(e = strchr(s, ']'))) return 0;
    *e = 0; snprintf(out, sz, "%s", trim(s + 1)); return 1;
}

/* Key of a "key=value" line (into key), value pointer (into val) or 0. */
static int keyline(const char *line, char *key, size_t sz, char **val)
{
    char tmp[4096]; snprintf(tmp, sizeof tmp, "%s", line);
    char *s = trim(tmp), *eq = strchr(s, '=');
    if (!*s || *s == ';' || *s == '[' || !eq) return 0;
    *eq = 0; snprintf(key, sz, "%s", trim(s));
    if (val) *val = (char *)line + (strchr(line, '=') - line) + 1;
    return 1;
}

/* Index of the header line of section, or -1; *end = index after its last line. */
static int findsec(Lines *l, const char *section, int *end)
{
    char name[4096];
    for (int i = 0; i < l->n; i++) {
        if (!header(l->v[i], name, sizeof name) || strcasecmp(name, section)) continue;
        int j = i + 1;
        while (j < l->n && !header(l->v[j], name, sizeof name)) j++;
        *end = j; return i;
    }
    return -1;
}

static int findkey(Lines *l, int from, int to, const char *key)
{
    char k[4096];
    for (int i = from; i < to; i++) if (keyline(l->v[i], k, sizeof k, NULL) && !strcasecmp(k, key)) return i;
    return -1;
}

/* Back off so a cut does not split a UTF-8 sequence. */
static size_t cut(const char *s, size_t n) { while (n > 0 && ((unsigned char)s[n] & 0xC0) == 0x80) n--; return n; }

/* One string: as Win32, a string that does not fit is cut and nSize - 1 is returned. */
static int putone(const char *s, char *buf, int size)
{
    if (size <= 0) return 0;
    size_t len = strlen(s);
    if (len + 1 <= (size_t)size) { memcpy(buf, s, len + 1); return (int)len; }
    size_t n = cut(s, size - 1); memcpy(buf, s, n); buf[n] = 0;
    return size - 1;
}

/* A NUL-separated list ending in an extra NUL: as Win32, a list that does not fit ends cut with two NULs and nSize - 2 is returned. */
static int putlist(char **names, int count, char *buf, int size)
{
    if (size <= 0) return 0;
    if (size == 1) { buf[0] = 0; return 0; }
    size_t pos = 0;
    for (int i = 0; i < count; i++) {
        size_t len = strlen(names[i]);
        if (pos + len + 2 > (size_t)size) {
            size_t n = (size_t)size - 2 > pos ? cut(names[i], size - 2 - pos) : 0;
            memcpy(buf + pos, names[i], n); buf[pos + n] = 0; buf[pos + n + 1] = 0;
            return size - 2;
        }
        memcpy(buf + pos, names[i], len + 1); pos += len + 1;
    }
    buf[pos] = 0;
    return (int)pos;
}

static int getprofile(const char *section, const char *key, const char *def, char *buf, int size, const char *path)
{
    Lines l; load(path, &l);
    char **names = malloc((l.n + 1) * sizeof(char *)); int count = 0, ret;
    char name[4096];
    if (!section) {
        for (int i = 0; i < l.n; i++) if (header(l.v[i], name, sizeof name)) names[count++] = strdup(name);
        ret = putlist(names, count, buf, size);
    } else {
        int end, at = findsec(&l, section, &end);
        if (!key) {
            for (int i = at + 1; at >= 0 && i < end; i++) if (keyline(l.v[i], name, sizeof name, NULL)) names[count++] = strdup(name);
            ret = putlist(names, count, buf, size);
        } else {
            int k = at < 0 ? -1 : findkey(&l, at + 1, end, key);
            char *val;
            if (k >= 0) {
                keyline(l.v[k], name, sizeof name, &val);
                char *v = strdup(val); char *t = trim(v); size_t n = strlen(t);
                if (n >= 2 && (t[0] == '"' || t[0] == '\'') && t[n - 1] == t[0]) { t[n - 1] = 0; t++; }
                ret = putone(t, buf, size); free(v);
            } else {
                char *d = strdup(def ? def : ""); size_t n = strlen(d);
                while (n > 0 && d[n - 1] == ' ') d[--n] = 0;
                ret = putone(d, buf, size); free(d);
            }
        }
    }
    for (int i = 0; i < count; i++) free(names[i]);
    free(names); release(&l);
    return ret;
}

static int writeprofile(const char *section, const char *key, const char *val, const char *path)
{
    if (!section || !path) return !section && !key && !val; /* Win32: all NULL only flushes the cache */
    Lines l; load(path, &l);
    int end, at = findsec(&l, section, &end);
    if (!key) {
        while (at >= 0 && end > at) del(&l, --end);
    } else if (!val) {
        int k = at < 0 ? -1 : findkey(&l, at + 1, end, key);
        if (k >= 0) del(&l, k);
    } else {
        char *line;
        if (at < 0) { if (asprintf(&line, "[%s]", section) < 0) return 0; add(&l, l.n, line); free(line); at = l.n - 1; end = l.n; }
        if (asprintf(&line, "%s=%s", key, val) < 0) return 0;
        int k = findkey(&l, at + 1, end, key);
        if (k >= 0) { free(l.v[k]); l.v[k] = line; }
        else { while (end > at + 1 && !l.v[end - 1][strspn(l.v[end - 1], " \t")]) end--; add(&l, end, line); free(line); }
    }
    int ok = save(path, &l); release(&l);
    return ok;
}

static int writesection(const char *section, const char *list, const char *path)
{
    if (!section || !path) return 0;
    if (!list) return writeprofile(section, NULL, NULL, path);
    Lines l; load(path, &l);
    int end, at = findsec(&l, section, &end);
    if (at < 0) { char h[4096]; snprintf(h, sizeof h, "[%s]", section); add(&l, l.n, h); at = l.n - 1; end = l.n; }
    while (end > at + 1) del(&l, --end);
    for (const char *p = list; *p; p += strlen(p) + 1) add(&l, end++, p);
    int ok = save(path, &l); release(&l);
    return ok;
}

/* As in Windows, one profile call at a time: the program reads and writes the same files from several threads. */
static pthread_mutex_t mu = PTHREAD_MUTEX_INITIALIZER;

int GetPrivateProfileString(const char *section, const char *key, const char *def, char *buf, int size, const char *path)
{ pthread_mutex_lock(&mu); int r = getprofile(section, key, def, buf, size, path); pthread_mutex_unlock(&mu); return r; }

int WritePrivateProfileString(const char *section, const char *key, const char *val, const char *path)
{ pthread_mutex_lock(&mu); int r = writeprofile(section, key, val, path); pthread_mutex_unlock(&mu); return r; }

int WritePrivateProfileSection(const char *section, const char *list, const char *path)
{ pthread_mutex_lock(&mu); int r = writesection(section, list, path); pthread_mutex_unlock(&mu); return r; }

/* The caller passes only LCMAP_SIMPLIFIED_CHINESE / LCMAP_TRADITIONAL_CHINESE; no conversion table is shipped, so the text is copied unchanged (its round trip is exact). */
int LCMapStringW(int locale, int flags, const uint16_t *src, int cchSrc, uint16_t *dest, int cchDest)
{
    if (!src) return 0;
    if (cchSrc < 0) { cchSrc = 0; while (src[cchSrc]) cchSrc++; cchSrc++; }
    if (cchDest == 0) return cchSrc;
    if (!dest || cchDest < cchSrc) return 0;
    memmove(dest, src, cchSrc * sizeof(uint16_t));
    return cchSrc;
}
