/* Stand-in help for serial devices (not part of the program): Mono 6.8's SerialPort asks a port for its modem
   lines (TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC), which a pseudo-terminal does not have, so opening a socat pty as a
   serial port fails with "Inappropriate ioctl for device". Loaded with LD_PRELOAD, this answers those requests
   on a pty with fixed lines (DSR, CTS, CD up) and passes every other call on. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long req, ...)
{
    static int (*real)(int, unsigned long, ...);
    va_list ap;
    va_start(ap, req);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real)
        real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int r = real(fd, req, arg);
    if (r < 0 && errno == ENOTTY && (req == TIOCMGET || req == TIOCMSET || req == TIOCMBIS || req == TIOCMBIC)) {
        if (req == TIOCMGET && arg)
            *(int *)arg = TIOCM_DSR | TIOCM_CTS | TIOCM_CD | TIOCM_DTR | TIOCM_RTS;
        return 0;
    }
    return r;
}
