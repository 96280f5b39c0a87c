/* Stands in for the modem lines of a real serial port: an LD_PRELOAD library that lets Mono's
 * SerialPort set and read the modem lines on a pseudo-terminal, which has none, set a parity,
 * which a pseudo-terminal drops, and set a rate without a termios constant (14400, 28800, 76800),
 * which Mono sets through the serial driver a pseudo-terminal has not.
 * Build: gcc -shared -fPIC -o ptyshim.so ptyshim.c -ldl (stubs/serialdevice/build-shim does it). */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <linux/serial.h>
#include <stdarg.h>
#include <string.h>
#include <sys/ioctl.h>
#include <termios.h>
#include <unistd.h>

/* The lines last set through the shim; a pty keeps no lines of its own. */
static int lines = TIOCM_DTR | TIOCM_RTS;

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int result;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

    result = real_ioctl(fd, request, arg);
    if (result != -1 || (errno != ENOTTY && errno != EINVAL))
        return result;

    /* A pty refuses the modem-line and serial-driver requests: they succeed here, the lines
     * remembered. */
    switch (request)
    {
    case TIOCMGET:
        *(int *)arg = lines;
        return 0;
    case TIOCMSET:
        lines = *(int *)arg;
        return 0;
    case TIOCMBIS:
        lines |= *(int *)arg;
        return 0;
    case TIOCMBIC:
        lines &= ~*(int *)arg;
        return 0;
    case TIOCGSERIAL:
        memset(arg, 0, sizeof(struct serial_struct));
        return 0;
    case TIOCSSERIAL:
        return 0;
    }
    return result;
}

/* A pty drops the parity-enable bit, and glibc then reports EINVAL: the settings count as set. */
int tcsetattr(int fd, int optional_actions, const struct termios *termios_p)
{
    static int (*real_tcsetattr)(int, int, const struct termios *);
    char name[64];
    int result;

    if (!real_tcsetattr)
        real_tcsetattr = (int (*)(int, int, const struct termios *))dlsym(RTLD_NEXT, "tcsetattr");

    result = real_tcsetattr(fd, optional_actions, termios_p);
    if (result == -1 && errno == EINVAL && ttyname_r(fd, name, sizeof name) == 0
        && strncmp(name, "/dev/pts/", 9) == 0)
        return 0;
    return result;
}
