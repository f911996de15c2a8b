/* Stand-in for the modem-control lines of a USB serial adapter: an LD_PRELOAD library that lets
   ioctl TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC succeed on a pseudo-terminal (which has no DTR/RTS),
   so that Mono's SerialPort.Open works on the ECU stand-in's pty. Every other call is left alone. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>

static int lines = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;

static int is_pty(int fd)
{
	struct stat st;
	/* Unix98 pty slaves have majors 136-143, the master (/dev/ptmx) 5:2 */
	return fstat(fd, &st) == 0 && S_ISCHR(st.st_mode) &&
		((major(st.st_rdev) >= 136 && major(st.st_rdev) <= 143) ||
		 (major(st.st_rdev) == 5 && minor(st.st_rdev) == 2));
}

int ioctl(int fd, unsigned long req, ...)
{
	static int (*real)(int, unsigned long, ...);
	va_list ap;
	void *arg;
	int r, e;

	va_start(ap, req);
	arg = va_arg(ap, void *);
	va_end(ap);
	if (!real)
		real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
	r = real(fd, req, arg);
	if (r != -1 || (req != TIOCMGET && req != TIOCMSET && req != TIOCMBIS && req != TIOCMBIC))
		return r;
	e = errno;
	if ((e != ENOTTY && e != EINVAL) || !is_pty(fd))
		return r;
	switch (req) {
	case TIOCMGET: *(int *)arg = lines; break;
	case TIOCMSET: lines = *(int *)arg; break;
	case TIOCMBIS: lines |= *(int *)arg; break;
	case TIOCMBIC: lines &= ~*(int *)arg; break;
	}
	return 0;
}
