/*
 * Stand-in for the Windows loader calls of kernel32.dll (LoadLibrary, GetProcAddress, FreeLibrary), which Mono
 * does not have: the same calls over dlopen/dlsym/dlclose. Windows paths are taken as they come: backslashes
 * become slashes. A module handle is a small number, passed as a pointer-sized integer.
 * The add-in's Belvara.Addin.AccStmt.dll.config maps its kernel32.dll imports to this library (libwinloader.so).
 */
#include <dlfcn.h>
#include <stdint.h>
#include <string.h>

#define MAXLIB 64
static void *libs[MAXLIB];

intptr_t LoadLibrary(const char *file)
{
    char path[4096];
    size_t i, n = 0;
    void *h;
    if (file == NULL)
        return 0;
    for (i = 0; file[i] && n < sizeof path - 1; i++) {
        char c = file[i] == '\\' ? '/' : file[i];
        if (c == '/' && n > 0 && path[n - 1] == '/')
            continue;
        path[n++] = c;
    }
    path[n] = 0;
    h = dlopen(path, RTLD_NOW | RTLD_LOCAL);
    if (h == NULL)
        return 0;
    for (i = 0; i < MAXLIB; i++)
        if (libs[i] == NULL) {
            libs[i] = h;
            return (intptr_t)i + 1;
        }
    dlclose(h);
    return 0;
}

intptr_t GetProcAddress(intptr_t module, const char *name)
{
    if (module < 1 || module > MAXLIB || libs[module - 1] == NULL)
        return 0;
    return (intptr_t)dlsym(libs[module - 1], name);
}

int FreeLibrary(intptr_t module)
{
    if (module < 1 || module > MAXLIB || libs[module - 1] == NULL)
        return 0;
    dlclose(libs[module - 1]);
    libs[module - 1] = NULL;
    return 1;
}
