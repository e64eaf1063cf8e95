/*
 * Stand-in for user32.dll under Mono on Linux: only GetCursorPos, which ColorForm calls through
 * DllImport. It reads the pointer's position on the root window of the X display. Built as
 * libuser32.dll.so, the name under which Mono looks up user32.dll on the library path.
 */
#include <X11/Xlib.h>

typedef struct
{
    int x;
    int y;
} POINT;

int GetCursorPos(POINT *point)
{
    Display *display = XOpenDisplay(NULL);
    Window root, child;
    int childX, childY;
    unsigned int mask;
    int found;

    if (display == NULL)
    {
        return 0;
    }

    found = XQueryPointer(display, DefaultRootWindow(display), &root, &child, &point->x, &point->y, &childX, &childY, &mask);
    XCloseDisplay(display);
    return found ? 1 : 0;
}
