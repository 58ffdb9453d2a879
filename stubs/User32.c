/* Stand-in for User32.dll on X11: only the three functions that WYPublisher calls. */
#include <string.h>
#include <X11/Xlib.h>
#include <X11/Xatom.h>

typedef struct
{
	void *dwData;
	int cbData;
	char *lpData;
} COPYDATASTRUCT;

static Display *display;

static Display *OpenDisplay(void)
{
	if (!display)
	{
		display = XOpenDisplay(NULL);
	}
	return display;
}

static Window FindByName(Window window, const char *windowName)
{
	char *name = NULL;
	Window root, parent, found = 0, *children = NULL;
	unsigned int count, i;
	if (XFetchName(display, window, &name) && name)
	{
		found = strcmp(name, windowName) == 0 ? window : 0;
		XFree(name);
		if (found)
		{
			return found;
		}
	}
	if (!XQueryTree(display, window, &root, &parent, &children, &count))
	{
		return 0;
	}
	for (i = 0; i < count && !found; i++)
	{
		found = FindByName(children[i], windowName);
	}
	if (children)
	{
		XFree(children);
	}
	return found;
}

int FindWindow(const char *className, const char *windowName)
{
	if (!windowName || !OpenDisplay())
	{
		return 0;
	}
	return (int)FindByName(DefaultRootWindow(display), windowName);
}

int SendMessage(int hWnd, int msg, int wParam, COPYDATASTRUCT *data)
{
	if (hWnd == 0 || !OpenDisplay())
	{
		return 0;
	}
	if (msg == 74)
	{
		XChangeProperty(display, hWnd, XInternAtom(display, "WM_COPYDATA", False), XA_STRING, 8, PropModeReplace, (unsigned char *)data->lpData, data->cbData - 1);
		XSync(display, False);
		return 1;
	}
	return 0;
}

int SetWindowPos(int hWnd, int hWndInsertAfter, int x, int y, int width, int height, int flags)
{
	if (hWnd == 0 || !OpenDisplay())
	{
		return 0;
	}
	XRaiseWindow(display, hWnd);
	XSync(display, False);
	return 1;
}
