/* Stands in for the line control of a real RS-485 adapter on the pseudo terminal (socat pty) that replaces it.
   A pty has no modem lines and no parity: TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC fail with ENOTTY, and glibc's
   tcsetattr reports EINVAL because the pty drops PARENB. Mono's SerialPort.Open then throws ("Inappropriate ioctl
   for device" with RtsEnable, "Invalid argument" with Parity.Even/Odd). Loaded with LD_PRELOAD, this answers the
   four modem-line requests with success and sets a refused parity request without the parity bits, on a terminal
   only; every other call passes through. A rate outside the termios table (14400) Mono sets as a custom divisor
   (TIOCGSERIAL/TIOCSSERIAL), which a pty refuses too: it is accepted, as an adapter does. Mono's SerialPort.Read
   also waits for data before reading even when it is asked for 0 bytes (Windows returns 0 at once), so a read of
   BytesToRead after a silent device would wait forever with the tool's infinite ReadTimeout: an endless wait on one
   terminal that has nothing to read is answered as readable, and the read that follows returns what there is.
   Build: gcc -shared -fPIC -o pty_ioctl_shim.so stubs/pty_ioctl_shim.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <linux/serial.h>
#include <errno.h>
#include <poll.h>
#include <stdarg.h>
#include <string.h>
#include <sys/ioctl.h>
#include <termios.h>
#include <unistd.h>

static int lines = TIOCM_DTR | TIOCM_RTS;

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY && isatty(fd)) {
        switch (request) {
        case TIOCMGET: *(int *)arg = lines | TIOCM_CTS | TIOCM_DSR | TIOCM_CAR; return 0;
        case TIOCMSET: lines = *(int *)arg; return 0;
        case TIOCMBIS: lines |= *(int *)arg; return 0;
        case TIOCMBIC: lines &= ~*(int *)arg; return 0;
        case TIOCGSERIAL: memset(arg, 0, sizeof(struct serial_struct)); return 0;
        case TIOCSSERIAL: return 0;
        }
        errno = ENOTTY;
    }
    return result;
}

int tcsetattr(int fd, int actions, const struct termios *t)
{
    static int (*real_tcsetattr)(int, int, const struct termios *);
    if (!real_tcsetattr)
        real_tcsetattr = (int (*)(int, int, const struct termios *))dlsym(RTLD_NEXT, "tcsetattr");
    int result = real_tcsetattr(fd, actions, t);
    if (result == -1 && errno == EINVAL && (t->c_cflag & PARENB)) {
        struct termios without_parity = *t;
        without_parity.c_cflag &= ~(PARENB | PARODD);
        return real_tcsetattr(fd, actions, &without_parity);
    }
    return result;
}

int poll(struct pollfd *fds, nfds_t nfds, int timeout)
{
    static int (*real_poll)(struct pollfd *, nfds_t, int);
    if (!real_poll)
        real_poll = (int (*)(struct pollfd *, nfds_t, int))dlsym(RTLD_NEXT, "poll");
    if (nfds != 1 || timeout >= 0 || fds[0].events != POLLIN || !isatty(fds[0].fd))
        return real_poll(fds, nfds, timeout);
    int result = real_poll(fds, nfds, 0);
    if (result == 0) {
        fds[0].revents = POLLIN;
        return 1;
    }
    return result;
}
