/*
 * Stand-in for CTreeISAM.dll, the payroll program's native record library (WL_* exports over an
 * ISAM engine), which can't be had here. Built as libCTreeISAM.so; only the calls that
 * WinLohnBrowser makes are exported, with the same signatures.
 *
 * File format of its own, records in clear:
 *   "WLREC1" | int32 fixed record length | int32 n | n bytes field descriptions (DODA, text)
 *   then per record: int32 length | bytes (fixed part, then for variable records the tail).
 * Keys: every record starts with a delete flag byte and the 4-byte key (index 1, offset 1);
 * index 2 is the field at offset 5 (4 bytes for a binary key, a string for WL_GetRecord1).
 * A file is made by WL_CreateFile (used by the test company generator) and filled with
 * WL_AddRecord / WL_ReWriteVRecord. The client record lives in <client dir>/pl_mandant.dat.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define NOT_FOUND (-8)
#define MAGIC "WLREC1"

typedef struct { int len; unsigned char *data; int deleted; } rec_t;
typedef struct {
    char path[1024];
    int exists, reclen, dodalen, n, cur;
    char *doda;
    rec_t *recs;
} tbl_t;
typedef struct { int cap; char **fld; } doda_t;

static int file_exists(const char *p)
{
    FILE *f;
    if (p == NULL || *p == 0 || (f = fopen(p, "rb")) == NULL) return 0;
    fclose(f);
    return 1;
}

static void unload(tbl_t *t)
{
    int i;
    for (i = 0; i < t->n; i++) free(t->recs[i].data);
    free(t->recs); free(t->doda);
    t->recs = NULL; t->doda = NULL; t->n = 0; t->dodalen = 0; t->cur = -1; t->exists = 0;
}

static void load(tbl_t *t)
{
    char magic[6];
    int len;
    FILE *f;
    unload(t);
    if ((f = fopen(t->path, "rb")) == NULL) return;
    if (fread(magic, 1, 6, f) != 6 || memcmp(magic, MAGIC, 6) != 0
        || fread(&t->reclen, 4, 1, f) != 1 || fread(&t->dodalen, 4, 1, f) != 1) { fclose(f); return; }
    t->doda = calloc(1, t->dodalen + 1);
    if (fread(t->doda, 1, t->dodalen, f) != (size_t)t->dodalen) { fclose(f); return; }
    while (fread(&len, 4, 1, f) == 1 && len >= 0) {
        t->recs = realloc(t->recs, (t->n + 1) * sizeof(rec_t));
        t->recs[t->n].data = malloc(len > 0 ? len : 1);
        t->recs[t->n].len = (int)fread(t->recs[t->n].data, 1, len, f);
        t->recs[t->n].deleted = 0;
        t->n++;
    }
    fclose(f);
    t->exists = 1;
}

static int save(tbl_t *t)
{
    int i;
    FILE *f = fopen(t->path, "wb");
    if (f == NULL) return -1;
    fwrite(MAGIC, 1, 6, f);
    fwrite(&t->reclen, 4, 1, f);
    fwrite(&t->dodalen, 4, 1, f);
    if (t->dodalen > 0) fwrite(t->doda, 1, t->dodalen, f);
    for (i = 0; i < t->n; i++) {
        if (t->recs[i].deleted) continue;
        fwrite(&t->recs[i].len, 4, 1, f);
        fwrite(t->recs[i].data, 1, t->recs[i].len, f);
    }
    fclose(f);
    t->exists = 1;
    return 0;
}

/* copies the fixed part of record i (the rest zeroed) and makes it current */
static int take(tbl_t *t, int i, void *pData)
{
    int n = t->recs[i].len < t->reclen ? t->recs[i].len : t->reclen;
    t->cur = i;
    memset(pData, 0, t->reclen);
    memcpy(pData, t->recs[i].data, n);
    return 0;
}

static int scan(tbl_t *t, int from, void *pData)
{
    int i;
    if (t == NULL) return NOT_FOUND;
    for (i = from; i < t->n; i++)
        if (!t->recs[i].deleted) return take(t, i, pData);
    return NOT_FOUND;
}

static int has_cur(tbl_t *t) { return t != NULL && t->cur >= 0 && t->cur < t->n && !t->recs[t->cur].deleted; }

static void put_cur(tbl_t *t, const void *pData, int len, int keepTail)
{
    rec_t *r = &t->recs[t->cur];
    if (keepTail && r->len > len) { memcpy(r->data, pData, len); return; }
    r->data = realloc(r->data, len > 0 ? len : 1);
    memcpy(r->data, pData, len);
    r->len = len;
}

static tbl_t *open_tbl(const char *path)
{
    tbl_t *t = calloc(1, sizeof(tbl_t));
    snprintf(t->path, sizeof(t->path), "%s", path ? path : "");
    t->cur = -1;
    load(t);
    return t;
}

/* ---- files and handles ---- */

int WL_CreateFile(const char *path, int reclen)
{
    tbl_t t;
    if (file_exists(path)) return 0;
    memset(&t, 0, sizeof(t));
    snprintf(t.path, sizeof(t.path), "%s", path);
    t.reclen = reclen;
    return save(&t);
}

void *WL_CreateHandle(const char *sFileName, int exclusive, int fNum)
{
    return open_tbl(sFileName);
}

/* the client's file if it exists, else the common one */
void *WL_CreateHandlePlus(const char *p1, const char *p2, int exclusive, int fNum)
{
    return open_tbl(!file_exists(p1) && file_exists(p2) ? p2 : p1);
}

void *WL_CreateHandleIndex(const char *p1, const char *p2)
{
    return WL_CreateHandlePlus(p1, p2, 0, 1);
}

void WL_ReleaseHandle(void *h)
{
    if (h == NULL) return;
    unload((tbl_t *)h);
    free(h);
}

int WL_CheckHandle(void *h) { return h != NULL && ((tbl_t *)h)->exists; }

/* ---- reading ---- */

int WL_FirstRecord(void *h, void *pData)
{
    if (h == NULL) return NOT_FOUND;
    load((tbl_t *)h);
    return scan((tbl_t *)h, 0, pData);
}

int WL_NextRecord(void *h, void *pData)
{
    if (h == NULL) return NOT_FOUND;
    return scan((tbl_t *)h, ((tbl_t *)h)->cur + 1, pData);
}

int WL_VRecordLength(void *h)
{
    tbl_t *t = h;
    return has_cur(t) ? t->recs[t->cur].len : 0;
}

short WL_ReReadVRecord(void *h, void *pData, int bufSiz)
{
    tbl_t *t = h;
    if (!has_cur(t)) return NOT_FOUND;
    memcpy(pData, t->recs[t->cur].data, t->recs[t->cur].len < bufSiz ? t->recs[t->cur].len : bufSiz);
    return 0;
}

short WL_GetRecord(void *h, int idx, const void *ptarget, void *pData)
{
    tbl_t *t = h;
    int i, off = idx == 1 ? 1 : idx == 2 ? 5 : -1;
    if (t == NULL || off < 0) return NOT_FOUND;
    load(t);
    for (i = 0; i < t->n; i++)
        if (t->recs[i].len >= off + 4 && memcmp(t->recs[i].data + off, ptarget, 4) == 0)
            return (short)take(t, i, pData);
    return NOT_FOUND;
}

short WL_GetRecord1(void *h, int idx, const char *key, void *pData)
{
    tbl_t *t = h;
    int i, kl;
    if (t == NULL || idx != 2 || key == NULL) return NOT_FOUND;
    load(t);
    kl = (int)strlen(key);
    for (i = 0; i < t->n; i++)
        if (t->recs[i].len > 5 + kl && memcmp(t->recs[i].data + 5, key, kl) == 0 && t->recs[i].data[5 + kl] == 0)
            return (short)take(t, i, pData);
    return NOT_FOUND;
}

/* records are stored in clear: nothing to decrypt */
int WL_DecryptBuffer(void *pBuf, int lRecPosVon, int lRecPosBis) { return 0; }

/* ---- writing ---- */

int WL_AddRecord(void *h, const void *pData)
{
    tbl_t *t = h;
    if (t == NULL || !t->exists) return -1;
    t->recs = realloc(t->recs, (t->n + 1) * sizeof(rec_t));
    t->recs[t->n].data = malloc(t->reclen > 0 ? t->reclen : 1);
    memcpy(t->recs[t->n].data, pData, t->reclen);
    t->recs[t->n].len = t->reclen;
    t->recs[t->n].deleted = 0;
    t->cur = t->n++;
    return save(t);
}

int WL_ReWriteRecord(void *h, const void *pData)
{
    tbl_t *t = h;
    if (!has_cur(t)) return NOT_FOUND;
    put_cur(t, pData, t->reclen, 1);
    return save(t);
}

short WL_ReWriteVRecord(void *h, const void *pData, int bufSiz)
{
    tbl_t *t = h;
    if (!has_cur(t)) return NOT_FOUND;
    put_cur(t, pData, bufSiz, 0);
    return (short)save(t);
}

void WL_DeleteRecord(void *h)
{
    tbl_t *t = h;
    if (!has_cur(t)) return;
    t->recs[t->cur].deleted = 1;
    save(t);
}

void WL_DeleteVRecord(void *h) { WL_DeleteRecord(h); }

/* ---- client record: first record of <dir>/pl_mandant.dat ---- */

static tbl_t *open_mandant(const char *dir)
{
    char p[1024];
    snprintf(p, sizeof(p), "%s/pl_mandant.dat", dir ? dir : ".");
    return open_tbl(p);
}

int WL_GetMandant(const char *dir, void *pData)
{
    tbl_t *t = open_mandant(dir);
    int ok = scan(t, 0, pData) == 0;
    WL_ReleaseHandle(t);
    return ok;
}

int WL_ReWriteMandant(const char *dir, const void *pData)
{
    tbl_t *t = open_mandant(dir);
    int i, ok = 0;
    for (i = 0; i < t->n && t->recs[i].deleted; i++) ;
    if (i < t->n) { t->cur = i; ok = WL_ReWriteRecord(t, pData) == 0; }
    WL_ReleaseHandle(t);
    return ok;
}

/* ---- field descriptions (DODA), stored in the file header as "name\ttype\tdim" lines ---- */

void *WL_CreateDoDa(int size)
{
    doda_t *d = calloc(1, sizeof(doda_t));
    d->cap = size;
    d->fld = calloc(size > 0 ? size : 1, sizeof(char *));
    return d;
}

void WL_AddDoDa(void *DODA, const char *typ, const char *name, int dimension, int index)
{
    doda_t *d = DODA;
    char line[512];
    if (d == NULL || index < 0 || index >= d->cap) return;
    snprintf(line, sizeof(line), "%s\t%s\t%d\n", name, typ, dimension);
    free(d->fld[index]);
    d->fld[index] = strdup(line);
}

short WL_PutDoDa(void *Table, void *DODA, int numfld)
{
    tbl_t *t = Table;
    doda_t *d = DODA;
    int i;
    if (t == NULL || d == NULL || !t->exists) return -1;
    load(t);
    free(t->doda);
    t->doda = calloc(1, 1);
    t->dodalen = 0;
    for (i = 0; i < numfld && i < d->cap; i++) {
        if (d->fld[i] == NULL) continue;
        t->doda = realloc(t->doda, t->dodalen + strlen(d->fld[i]) + 1);
        strcpy(t->doda + t->dodalen, d->fld[i]);
        t->dodalen += (int)strlen(d->fld[i]);
    }
    return (short)save(t);
}

void WL_ReleaseDoDa(void *DODA)
{
    doda_t *d = DODA;
    int i;
    if (d == NULL) return;
    for (i = 0; i < d->cap; i++) free(d->fld[i]);
    free(d->fld);
    free(d);
}

/* ---- passwords are stored in clear ---- */

int WL_CheckPassword(const char *pwd, const char *stored)
{
    return pwd != NULL && stored != NULL && strcmp(pwd, stored) == 0;
}
