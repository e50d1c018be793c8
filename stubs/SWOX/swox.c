/*
 * Stand-in for SWOX.dll, the accounting host's native bank-statement exporter, which can't be had here. Only the
 * call the statement add-in makes is exported, with the same signature:
 *   short SWOX_CreateAccStmtFile(dir, bcNo, account, startDate, endDate, targetFile, targetLen)
 * The received statements of an account lie in the data folder as <dir>/SWOXStmt_<bcNo>_<account>.xml, in the
 * add-in's own export format (AccStmtExport: header, ArrayOfStmtRecord with StmtRecord elements). The export
 * copies that file to targetFile with only the StmtRecord elements whose StmtDate (yyyyMMdd) lies between
 * startDate and endDate; an empty date sets no bound. The StmtNumber elements of the statements handed out are
 * kept, one a line, in <dir>/SWOXStmt_<bcNo>_<account>.sent; a start date "*" (only new) sets no bound and leaves out
 * the statements listed there.
 * Returns 0 when the file was written, 2 when the account has no statements, 3 when the target can't be written.
 * Windows paths are taken as they come: backslashes become slashes.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

static void unix_path(char *dst, size_t size, const char *src)
{
    size_t i, n = 0;
    for (i = 0; src[i] && n < size - 1; i++)
        dst[n++] = src[i] == '\\' ? '/' : src[i];
    dst[n] = 0;
}

static char *read_all(const char *path)
{
    FILE *f = fopen(path, "rb");
    long len;
    char *buf;
    if (f == NULL)
        return NULL;
    fseek(f, 0, SEEK_END);
    len = ftell(f);
    fseek(f, 0, SEEK_SET);
    buf = malloc(len + 1);
    if (buf != NULL && fread(buf, 1, len, f) == (size_t)len)
        buf[len] = 0;
    else {
        free(buf);
        buf = NULL;
    }
    fclose(f);
    return buf;
}

/* 1 when the statement block [from, to) lies in the date range. */
static int in_range(const char *from, const char *to, const char *start, const char *end)
{
    char date[9];
    const char *d = strstr(from, "<StmtDate>");
    if (d == NULL || d >= to)
        return 1;
    d += strlen("<StmtDate>");
    memcpy(date, d, 8);
    date[8] = 0;
    if (start[0] && strcmp(start, "*") != 0 && strcmp(date, start) < 0)
        return 0;
    if (end[0] && strcmp(date, end) > 0)
        return 0;
    return 1;
}

/* The <StmtNumber> element of the statement block [from, to) into num, empty when it has none. */
static void stmt_number(const char *from, const char *to, char *num, size_t size)
{
    const char *b = strstr(from, "<StmtNumber>"), *e;
    num[0] = 0;
    if (b == NULL || b >= to || (e = strstr(b, "</StmtNumber>")) == NULL || e >= to)
        return;
    e += strlen("</StmtNumber>");
    snprintf(num, size, "%.*s", (int)(e - b), b);
}

short SWOX_CreateAccStmtFile(const char *dir, int bcNo, const char *account,
    const char *startDate, const char *endDate, const char *targetFile, int targetLen)
{
    char name[4096], path[4096], target[4096], sentPath[4096], num[256];
    char *data, *p, *sent;
    FILE *out, *log;
    int before;

    snprintf(name, sizeof name, "%s/SWOXStmt_%d_%s.xml", dir, bcNo, account);
    unix_path(path, sizeof path, name);
    data = read_all(path);
    if (data == NULL)
        return 2;
    snprintf(name, sizeof name, "%.*s", targetLen, targetFile);
    unix_path(target, sizeof target, name);
    out = fopen(target, "wb");
    if (out == NULL) {
        free(data);
        return 3;
    }
    snprintf(name, sizeof name, "%s/SWOXStmt_%d_%s.sent", dir, bcNo, account);
    unix_path(sentPath, sizeof sentPath, name);
    sent = read_all(sentPath);
    log = fopen(sentPath, "ab");
    p = data;
    for (;;) {
        char *from = strstr(p, "<StmtRecord>"), *to;
        if (from == NULL || (to = strstr(from, "</StmtRecord>")) == NULL)
            break;
        to += strlen("</StmtRecord>");
        fwrite(p, 1, from - p, out);
        stmt_number(from, to, num, sizeof num);
        before = num[0] && sent != NULL && strstr(sent, num) != NULL;
        if (in_range(from, to, startDate, endDate) && !(before && strcmp(startDate, "*") == 0)) {
            fwrite(from, 1, to - from, out);
            if (num[0] && !before && log != NULL)
                fprintf(log, "%s\n", num);
        }
        p = to;
    }
    fputs(p, out);
    fclose(out);
    if (log != NULL)
        fclose(log);
    free(sent);
    free(data);
    return 0;
}
