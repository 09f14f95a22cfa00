/* Stand-in for Windows' kernel32.dll off Windows: the three functions Module calls, on dlopen,
   dlclose and strcpy. Module keeps module handles in an int, so LoadLibraryA hands out small
   numbers from a table instead of the pointers dlopen returns. */
#include <dlfcn.h>
#include <string.h>

#define MAX_MODULES 256

static void *modules[MAX_MODULES];

/* Returns a handle from 1 up, or 0 when the library can't be loaded or the table is full. */
int LoadLibraryA(const char *name)
{
    void *module = dlopen(name, RTLD_NOW);
    if (module == NULL)
        return 0;
    for (int i = 0; i < MAX_MODULES; i++)
    {
        if (modules[i] == NULL)
        {
            modules[i] = module;
            return i + 1;
        }
    }
    dlclose(module);
    return 0;
}

/* Non-zero for a loaded handle, 0 for any other. */
int FreeLibrary(int handle)
{
    if (handle < 1 || handle > MAX_MODULES || modules[handle - 1] == NULL)
        return 0;
    void *module = modules[handle - 1];
    modules[handle - 1] = NULL;
    return dlclose(module) == 0;
}

char *lstrcpyA(char *target, const char *source)
{
    return strcpy(target, source);
}
