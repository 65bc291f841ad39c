/*
 * Stand-in for Windows' User32.dll on Linux, built as libUser32.so so that Mono resolves the
 * project's DllImport("User32.dll") to it. It holds only the functions that the library calls:
 * GetLastInputInfo, read from the X server's idle time (XScreenSaver extension), and the hook
 * chain of SetWindowsHookEx, CallNextHookEx and UnhookWindowsHookEx, kept in this process.
 */
#include <stdint.h>
#include <stdlib.h>
#include <time.h>
#include <X11/Xlib.h>
#include <X11/extensions/scrnsaver.h>

typedef struct
{
    uint32_t cbSize;
    uint32_t dwTime;
} LASTINPUTINFO;

typedef intptr_t (*HOOKPROC)(int code, intptr_t wParam, intptr_t lParam);

typedef struct Hook
{
    int idHook;
    HOOKPROC proc;
    struct Hook *next;
} Hook;

/* All hooks of every id, each id's chain in call order: a new hook goes before the others. */
static Hook *hooks = NULL;

/* Milliseconds of CLOCK_MONOTONIC, the clock of Mono's Environment.TickCount. */
static uint32_t TickCount(void)
{
    struct timespec now;
    clock_gettime(CLOCK_MONOTONIC, &now);
    return (uint32_t)((uint64_t)now.tv_sec * 1000 + now.tv_nsec / 1000000);
}

/* Fills dwTime with the tick count of the last keyboard or mouse input; 0 without an X display. */
int GetLastInputInfo(LASTINPUTINFO *plii)
{
    Display *display;
    XScreenSaverInfo *info;
    int eventBase, errorBase, done = 0;

    if (plii == NULL || plii->cbSize != sizeof(LASTINPUTINFO))
        return 0;
    display = XOpenDisplay(NULL);
    if (display == NULL)
        return 0;
    info = XScreenSaverAllocInfo();
    if (info != NULL && XScreenSaverQueryExtension(display, &eventBase, &errorBase)
        && XScreenSaverQueryInfo(display, DefaultRootWindow(display), info))
    {
        plii->dwTime = TickCount() - (uint32_t)info->idle;
        done = 1;
    }
    XFree(info);
    XCloseDisplay(display);
    return done;
}

/* Puts the procedure at the head of the chain for idHook; its handle is the chain entry. */
intptr_t SetWindowsHookEx(int idHook, HOOKPROC lpfn, intptr_t hmod, int dwThreadId)
{
    Hook *hook = malloc(sizeof(Hook));

    (void)hmod;
    (void)dwThreadId;
    if (hook == NULL || lpfn == NULL)
    {
        free(hook);
        return 0;
    }
    hook->idHook = idHook;
    hook->proc = lpfn;
    hook->next = hooks;
    hooks = hook;
    return (intptr_t)hook;
}

static Hook *Find(intptr_t hHook)
{
    Hook *hook;

    for (hook = hooks; hook != NULL; hook = hook->next)
        if ((intptr_t)hook == hHook)
            return hook;
    return NULL;
}

/* Calls the procedure after hHook in its chain and returns its result, or 0 at the end. */
intptr_t CallNextHookEx(intptr_t hHook, int nCode, intptr_t wParam, intptr_t lParam)
{
    Hook *hook = Find(hHook);
    int idHook;

    if (hook == NULL)
        return 0;
    idHook = hook->idHook;
    for (hook = hook->next; hook != NULL; hook = hook->next)
        if (hook->idHook == idHook)
            return hook->proc(nCode, wParam, lParam);
    return 0;
}

/* Takes hHook out of its chain: nonzero, or 0 for a handle it does not know. */
intptr_t UnhookWindowsHookEx(intptr_t hHook)
{
    Hook **link;

    for (link = &hooks; *link != NULL; link = &(*link)->next)
    {
        if ((intptr_t)*link == hHook)
        {
            Hook *hook = *link;
            *link = hook->next;
            free(hook);
            return 1;
        }
    }
    return 0;
}
