/*
 * Stand-in for CommSWX.dll, the accounting host's native e-bill communication library (it sends files to and fetches
 * files from the e-bill networks and shows the host's e-bill pool dialog), which can't be had here. Only the calls
 * the e-bill engine and its add-in make are exported, with the same signatures:
 *   BOOL SWOXSendFile(IApplication *app, const char *file, int userType)
 *   int  SWOXReceiveFile(IApplication *app, int type, int userType)
 *   BOOL ShowEPOOLDlg(IApplication *app)
 * There is no network here: a sent file is copied into the outbox folder, $COMMSWX_OUTBOX or else
 * $TMPDIR/CommSWX/outbox (/tmp when TMPDIR is unset); receiving fetches nothing (0 new files); the pool dialog
 * only says on stderr that it is not here. The host object is not used.
 * Windows paths are taken as they come: backslashes become slashes.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>

static void unix_path(char *dst, size_t size, const char *src)
{
    size_t i, n = 0;
    for (i = 0; src[i] && n < size - 1; i++)
        dst[n++] = src[i] == '\\' ? '/' : src[i];
    dst[n] = 0;
}

static void outbox(char *dst, size_t size)
{
    const char *env = getenv("COMMSWX_OUTBOX");
    const char *tmp = getenv("TMPDIR");
    char base[512];
    if (env != NULL && *env) {
        snprintf(dst, size, "%s", env);
        mkdir(dst, 0777);
        return;
    }
    snprintf(base, sizeof base, "%s/CommSWX", tmp != NULL && *tmp ? tmp : "/tmp");
    mkdir(base, 0777);
    snprintf(dst, size, "%s/outbox", base);
    mkdir(dst, 0777);
}

/* Copies the file into the outbox under its own name; 1 when it was written, 0 otherwise. */
int SWOXSendFile(void *app, const char *file, int userType)
{
    char src[1024], dir[1024], target[2048];
    const char *name;
    FILE *in, *out;
    char buf[8192];
    size_t n;
    int ok = 1;
    (void)app;
    (void)userType;
    if (file == NULL)
        return 0;
    unix_path(src, sizeof src, file);
    name = strrchr(src, '/');
    name = name != NULL ? name + 1 : src;
    outbox(dir, sizeof dir);
    snprintf(target, sizeof target, "%s/%s", dir, name);
    in = fopen(src, "rb");
    if (in == NULL)
        return 0;
    out = fopen(target, "wb");
    if (out == NULL) {
        fclose(in);
        return 0;
    }
    while ((n = fread(buf, 1, sizeof buf, in)) > 0)
        if (fwrite(buf, 1, n, out) != n)
            ok = 0;
    fclose(in);
    if (fclose(out) != 0)
        ok = 0;
    return ok;
}

/* No network here: no new files are fetched. */
int SWOXReceiveFile(void *app, int type, int userType)
{
    (void)app;
    (void)type;
    (void)userType;
    return 0;
}

int ShowEPOOLDlg(void *app)
{
    (void)app;
    fprintf(stderr, "CommSWX stand-in: the host's e-bill pool dialog is not here\n");
    return 0;
}
