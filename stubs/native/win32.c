/* Stand-in for the Windows API functions the program P/Invokes: user32.dll (SendMessage,
   MessageBeep, DestroyIcon) and shell32.dll (ExtractIconEx). Mono maps those DLL names to this
   library with the <dllmap> entries of src/App.config. Under Mono an HICON is a GDI+ bitmap, so
   ExtractIconEx hands out blank bitmaps made by libgdiplus, which Icon.FromHandle accepts. */
#include <dlfcn.h>
#include <stddef.h>

#define PixelFormat32bppARGB 0x26200A

#define GdiplusNotInitialized 18

typedef int (*CreateBitmapFromScan0)(int width, int height, int stride, int format,
				     unsigned char *scan0, void **bitmap);
typedef int (*Startup)(unsigned long *token, const void *input, void *output);
typedef int (*DisposeImage)(void *image);

/* Does nothing; WM_SETREDRAW and friends report 0, the success value. */
long SendMessage(void *hwnd, int msg, int wparam, int lparam)
{
	return 0;
}

/* No sound; reports success. */
int MessageBeep(unsigned int type)
{
	return 1;
}

static CreateBitmapFromScan0 create;
static Startup startup;
static DisposeImage dispose;

static void *blank_icon(int size)
{
	const struct { unsigned int version; void *callback; int no_thread, no_codecs; } input = { 1 };
	unsigned long token;
	void *bitmap = NULL;
	int status = create(size, size, size * 4, PixelFormat32bppARGB, NULL, &bitmap);

	/* called before System.Drawing has started GDI+: start it here */
	if (status == GdiplusNotInitialized && startup(&token, &input, NULL) == 0)
		status = create(size, size, size * 4, PixelFormat32bppARGB, NULL, &bitmap);
	return status == 0 ? bitmap : NULL;
}

/* Fills up to nIcons entries of each non-null array with blank 32x32 (large) and 16x16 (small)
   icons and returns how many it filled; with index -1 and no arrays it returns the icon count. */
unsigned int ExtractIconEx(const void *file, int index, void **large, void **small, unsigned int nIcons)
{
	unsigned int i;

	if (index == -1 && !large && !small)
		return nIcons;
	if (!create) {
		void *gdiplus = dlopen("libgdiplus.so.0", RTLD_NOW);

		if (!gdiplus || !(startup = (Startup)dlsym(gdiplus, "GdiplusStartup")))
			return 0;
		if (!(create = (CreateBitmapFromScan0)dlsym(gdiplus, "GdipCreateBitmapFromScan0")))
			return 0;
		dispose = (DisposeImage)dlsym(gdiplus, "GdipDisposeImage");
	}
	for (i = 0; i < nIcons; i++) {
		if (large && !(large[i] = blank_icon(32)))
			break;
		if (small && !(small[i] = blank_icon(16)))
			break;
	}
	return i;
}

unsigned int ExtractIconExA(const void *file, int index, void **large, void **small, unsigned int nIcons)
{
	return ExtractIconEx(file, index, large, small, nIcons);
}

unsigned int ExtractIconExW(const void *file, int index, void **large, void **small, unsigned int nIcons)
{
	return ExtractIconEx(file, index, large, small, nIcons);
}

/* Frees an icon that ExtractIconEx handed out; nonzero on success. */
int DestroyIcon(void *icon)
{
	return dispose && dispose(icon) == 0;
}
