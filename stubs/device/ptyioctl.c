/* Stand-in for a real serial line's driver, loaded into Mono with LD_PRELOAD.
 * The bell device's stand-in sits on a pty pair made by socat. Mono's SerialPort asks the port for its
 * modem lines (TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC) and, for a baud rate it has no constant for, for its
 * serial info (TIOCGSERIAL/TIOCSSERIAL); a pty answers these with ENOTTY. Here they succeed instead. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <string.h>
#include <sys/ioctl.h>
#include <linux/serial.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real)(int, unsigned long, ...);
    va_list args;
    va_start(args, request);
    void *arg = va_arg(args, void *);
    va_end(args);
    if (!real)
        real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int result = real(fd, request, arg);
    if (result < 0 && errno == ENOTTY) {
        switch (request) {
        case TIOCGSERIAL:
            memset(arg, 0, sizeof(struct serial_struct));
            return 0;
        case TIOCMGET:
            *(int *)arg = 0;
            return 0;
        case TIOCMSET: case TIOCMBIS: case TIOCMBIC: case TIOCSSERIAL:
            return 0;
        }
    }
    return result;
}
