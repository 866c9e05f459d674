/* Stand-in for the serial LCD module (no device here): `lcdmodule LINK DIR`.
 * Opens a pseudo-terminal pair in raw mode, makes LINK a symlink to its slave side, prints each
 * frame it receives (0xAA ... CC 33 C3 3C) in hex, and answers as the program reads the module:
 *   AA 00 (Handshake)         -> AA 00 'O' 'K' '_' <version> <display mode> 00 <touch mode> CC 33 C3 3C
 *   AA F2 F2 F2 5A A5 NN ...  -> "Please send the font file\r\n", then takes every byte that follows
 *                                as the font for position NN; once the line is quiet for 100 ms it
 *                                stores them in DIR/NN.bin and answers "** N bytes Saved OK\r\n".
 * Other frames are only printed. On SIGUSR1 it sends one stray byte 0x3C, as line noise.
 * Runs until killed; removes LINK on SIGTERM or SIGINT. */
#define _GNU_SOURCE
#include <fcntl.h>
#include <poll.h>
#include <signal.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>
#include <termios.h>
#include <unistd.h>

static const char *link_path;
static int master;

static void on_signal(int sig)
{
    (void)sig;
    unlink(link_path);
    _exit(0);
}

static void on_noise(int sig)
{
    (void)sig;
    if (write(master, "<", 1) != 1)
        _exit(1);
}

static void answer(int fd, const void *data, size_t len)
{
    if (write(fd, data, len) != (ssize_t)len)
        perror("write");
}

int main(int argc, char **argv)
{
    static const unsigned char tail[] = { 0xCC, 0x33, 0xC3, 0x3C };
    static const unsigned char handshake[] = { 0xAA, 0x00, 'O', 'K', '_', 'V', '1', '.', '0',
                                               0x01, 0x00, 0x02, 0xCC, 0x33, 0xC3, 0x3C };
    unsigned char frame[256], buf[65536], *font = NULL;
    size_t flen = 0, fontlen = 0, fontcap = 0;
    int slave, fontpos = -1;
    struct termios tio;
    struct stat st;

    if (argc != 3) {
        fprintf(stderr, "usage: %s LINK DIR\n", argv[0]);
        return 2;
    }
    link_path = argv[1];
    master = posix_openpt(O_RDWR | O_NOCTTY);
    if (master < 0 || grantpt(master) || unlockpt(master)) {
        perror("posix_openpt");
        return 1;
    }
    slave = open(ptsname(master), O_RDWR | O_NOCTTY); /* kept open: the line stays up between opens */
    if (slave < 0 || tcgetattr(slave, &tio)) {
        perror("slave");
        return 1;
    }
    cfmakeraw(&tio);
    tcsetattr(slave, TCSANOW, &tio);
    if (!lstat(link_path, &st) && S_ISLNK(st.st_mode)) /* a stale link; a real port stays */
        unlink(link_path);
    if (symlink(ptsname(master), link_path)) {
        perror("symlink");
        return 1;
    }
    signal(SIGTERM, on_signal);
    signal(SIGINT, on_signal);
    signal(SIGUSR1, on_noise);

    for (;;) {
        struct pollfd p = { master, POLLIN, 0 };
        int waiting = fontpos >= 0 && fontlen > 0;
        ssize_t n, i;
        int ready = poll(&p, 1, waiting ? 100 : -1);

        if (ready < 0) /* a signal came */
            continue;
        if (ready == 0) {
            char path[4096], line[64];
            FILE *f;

            snprintf(path, sizeof path, "%s/%02X.bin", argv[2], fontpos);
            f = fopen(path, "wb");
            if (!f || fwrite(font, 1, fontlen, f) != fontlen || fclose(f)) {
                perror(path);
                return 1;
            }
            snprintf(line, sizeof line, "** %zu bytes Saved OK\r\n", fontlen);
            answer(master, line, strlen(line));
            fontpos = -1;
            fontlen = 0;
            continue;
        }
        n = read(master, buf, sizeof buf);
        for (i = 0; i < n; i++) {
            if (fontpos >= 0) { /* every byte after the frame is the font */
                if (fontlen == fontcap)
                    font = realloc(font, fontcap = fontcap ? fontcap * 2 : 65536);
                font[fontlen++] = buf[i];
                continue;
            }
            if (flen == 0 && buf[i] != 0xAA)
                continue;
            if (flen < sizeof frame)
                frame[flen++] = buf[i];
            if (flen < 6 || memcmp(frame + flen - 4, tail, 4))
                continue;
            for (size_t k = 0; k < flen; k++)
                printf(k ? " %02X" : "%02X", frame[k]);
            printf("\n");
            fflush(stdout);
            if (frame[1] == 0x00) {
                answer(master, handshake, sizeof handshake);
            } else if (flen == 11 && !memcmp(frame, "\xAA\xF2\xF2\xF2\x5A\xA5", 6)) {
                answer(master, "Please send the font file\r\n", 27);
                fontpos = frame[6];
            }
            flen = 0;
        }
    }
}
