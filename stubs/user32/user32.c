/* Stand-in for user32.dll under Mono on Linux: the ReleaseCapture and SendMessage calls of FormMain and DrawingControl. */
#include <stdint.h>
#include <unistd.h>
#include <X11/Xlib.h>

#define WM_NCLBUTTONDOWN 0xA1
#define HT_CAPTION 2

/* Nothing to release: the X server ends its own pointer grab when the button goes up. */
int ReleaseCapture(void)
{
    return 1;
}

/* WM_NCLBUTTONDOWN with HT_CAPTION moves the window with the pointer until the left button is
   released, as Windows does for a press on a title bar. Under Mono's X11 driver hwnd is an X
   window id; the window moved is its top-level ancestor (the form, or a window manager's frame
   around it). Every other message (WM_SETREDRAW, ...) is ignored and returns 0. */
int SendMessage(void *hwnd, int msg, int wparam, int lparam)
{
    Display *d;
    Window w = (Window)(uintptr_t)hwnd, root, parent, child, *kids;
    XWindowAttributes a;
    unsigned int n, mask;
    int x0, y0, x, y, lastX, lastY, wx, wy;

    if (msg != WM_NCLBUTTONDOWN || wparam != HT_CAPTION || (d = XOpenDisplay(NULL)) == NULL)
        return 0;
    while (XQueryTree(d, w, &root, &parent, &kids, &n)) {
        if (kids != NULL)
            XFree(kids);
        if (parent == root)
            break;
        w = parent;
    }
    XGetWindowAttributes(d, w, &a);
    XQueryPointer(d, root, &root, &child, &x0, &y0, &wx, &wy, &mask);
    for (lastX = x0, lastY = y0; mask & Button1Mask; usleep(10000)) {
        XQueryPointer(d, root, &root, &child, &x, &y, &wx, &wy, &mask);
        if (x != lastX || y != lastY) {
            XMoveWindow(d, w, a.x + x - x0, a.y + y - y0);
            XFlush(d);
            lastX = x;
            lastY = y;
        }
    }
    XCloseDisplay(d);
    return 0;
}
