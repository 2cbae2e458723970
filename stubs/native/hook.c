/*
 * Stand-in for the low-level mouse hook of user32.dll (SetWindowsHookEx, UnhookWindowsHookEx,
 * CallNextHookEx), which Mono does not have. App.config maps user32.dll to this library
 * (libwinstub.so) on every OS but Windows. A type 7 hook polls the pointer's screen position from
 * the X server on a thread of its own, with its own display connection, and reports each move to
 * the hook procedure as Windows does: nCode 0, WM_MOUSEMOVE and an MSLLHOOKSTRUCT. Such a hook is
 * global, as on Windows: asked for one thread, it fails.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <pthread.h>
#include <unistd.h>
#include <X11/Xlib.h>

#define WH_MOUSE_LL 7
#define WM_MOUSEMOVE 0x0200
#define MAX_HOOKS 16

typedef int (*HookProc)(int nCode, void *wParam, void *lParam);

typedef struct {
    int x, y;
    int mouseData;
    int flags;
    int time;
} HookStruct;

typedef struct {
    int used;
    volatile int running;
    HookProc proc;
    pthread_t thread;
} Hook;

static Hook hooks[MAX_HOOKS];
static pthread_mutex_t hooks_lock = PTHREAD_MUTEX_INITIALIZER;

static void *poll_pointer(void *arg)
{
    Hook *hook = arg;
    Display *display = XOpenDisplay(NULL);
    if (!display) return NULL;
    Window root = DefaultRootWindow(display);
    int lastX = -1, lastY = -1;
    /* Mono waits at exit for this thread, which it attached on the first call of the hook
       procedure; so the thread ends when the runtime shuts down, and the program ends with a hook
       still set, as on Windows. */
    int (*shuttingDown)(void) = (int (*)(void))dlsym(RTLD_DEFAULT, "mono_runtime_is_shutting_down");
    while (hook->running && !(shuttingDown && shuttingDown())) {
        Window rootReturn, child;
        int x, y, winX, winY;
        unsigned int mask;
        if (XQueryPointer(display, root, &rootReturn, &child, &x, &y, &winX, &winY, &mask)
            && (x != lastX || y != lastY)) {
            lastX = x;
            lastY = y;
            HookStruct data = { x, y, 0, 0, 0 };
            hook->proc(0, (void *)WM_MOUSEMOVE, &data);
        }
        usleep(15000);
    }
    XCloseDisplay(display);
    return NULL;
}

int SetWindowsHookEx(int idHook, HookProc proc, void *module, int threadId)
{
    (void)module;
    if (idHook == WH_MOUSE_LL && threadId != 0) return 0;
    pthread_mutex_lock(&hooks_lock);
    int handle = 0;
    for (int i = 0; i < MAX_HOOKS && !handle; i++) {
        if (hooks[i].used) continue;
        hooks[i].used = 1;
        hooks[i].proc = proc;
        hooks[i].running = idHook == WH_MOUSE_LL;
        if (hooks[i].running && pthread_create(&hooks[i].thread, NULL, poll_pointer, &hooks[i]) != 0) {
            hooks[i].running = 0;
        }
        handle = i + 1;
    }
    pthread_mutex_unlock(&hooks_lock);
    return handle;
}

int UnhookWindowsHookEx(int handle)
{
    if (handle < 1 || handle > MAX_HOOKS) return 0;
    pthread_mutex_lock(&hooks_lock);
    Hook *hook = &hooks[handle - 1];
    int ok = hook->used;
    int joinable = hook->running;
    hook->running = 0;
    pthread_mutex_unlock(&hooks_lock);
    if (joinable) pthread_join(hook->thread, NULL);
    hook->used = 0;
    return ok;
}

int CallNextHookEx(int handle, int nCode, void *wParam, void *lParam)
{
    (void)handle;
    (void)nCode;
    (void)wParam;
    (void)lParam;
    return 0;
}
