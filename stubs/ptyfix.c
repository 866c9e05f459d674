/* Stand-in for a serial line's modem-control lines and serial settings on a pseudo-terminal.
 * Loaded with LD_PRELOAD into mono: a pty has no DTR/RTS/CTS lines and no UART settings, so the
 * kernel answers TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC, and TIOCGSERIAL/TIOCSSERIAL (which Mono uses
 * for a baud rate without a Bxxx constant, such as 900000), with ENOTTY and SerialPort.Open fails.
 * Where the real ioctl fails so for those requests, this one returns 0 (the Get requests read 0). */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <linux/serial.h>
#include <stdarg.h>
#include <string.h>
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
    if (r == -1 && errno == ENOTTY && (request == TIOCMGET || request == TIOCMSET ||
                                       request == TIOCMBIS || request == TIOCMBIC ||
                                       request == TIOCGSERIAL || request == TIOCSSERIAL)) {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        if (request == TIOCGSERIAL)
            memset(arg, 0, sizeof(struct serial_struct));
        return 0;
    }
    return r;
}
