/* Stand-in for the USB kit's serial driver side of the modem-control lines (FTDI USB serial port).
 * The simulator's pseudo-terminal has no modem lines, so Mono's SerialPort.Open fails on the
 * TIOCMGET/TIOCMSET ioctls it uses for DTR/RTS. Loaded with LD_PRELOAD by stubs/with-device, this
 * wraps ioctl: when the real call fails for one of the modem-control requests, it reports success,
 * with DSR, CTS and CD set for TIOCMGET. Every other request goes to the real ioctl unchanged. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
	static int (*real_ioctl)(int, unsigned long, ...);
	va_list ap;
	void *arg;
	int r;

	va_start(ap, request);
	arg = va_arg(ap, void *);
	va_end(ap);
	if (!real_ioctl)
		real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
	r = real_ioctl(fd, request, arg);
	if (r == -1 && (errno == ENOTTY || errno == EINVAL) &&
	    (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
		if (request == TIOCMGET && arg)
			*(int *)arg = TIOCM_DSR | TIOCM_CTS | TIOCM_CD | TIOCM_DTR | TIOCM_RTS;
		errno = 0;
		return 0;
	}
	return r;
}
