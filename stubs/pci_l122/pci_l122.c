/* Stand-in for one PCI-L122 Motionnet card and its driver: the calls that the program's 64-bit
 * local path (MNetLocal_QUARITO_x64) imports from "PCI_L122C_X64.dll" (src/Motionnet_x64/
 * PCI_L122.cs) and "MNet_x64.dll" (src/Motionnet_x64/MNet.cs) for the login, the ring scan, the
 * main window's ring status, the A204 and A222 panels and the A222's mode and gain. Built by
 * pci_l122.csproj into libpci_l122.so, which is copied beside the program as libPCI_L122C_X64.so
 * and libMNet_x64.so for Mono to find under those two names. The two copies load apart and share
 * no state, so the ring calls do not wait for _l122_open; and no exported function calls another,
 * which could reach the other copy's.
 *
 * _l122_open finds one card. Ring 0 holds an A204 at IP 0 and an A222 at IP 1; ring 1 is empty.
 * A ring shows its modules (active table, slave types) and reads status 1 from _mnet_start_ring
 * until _mnet_reset_ring. The A204 holds its four outputs as signed 16-bit codes over +-10 V
 * (65535 codes to 20 V, as SF_AIO converts). The A222 holds its four outputs as 12-bit codes over
 * 0..10 V (4095 codes to 10 V, as AIForm converts), its input gain (0..2: 10 V, 500 mV or 20 mA
 * full scale) and input type (0 single-ended, 1 differential). Its eight inputs are wired back to
 * its outputs: input n has the code of output n (differential input n at index 2n, where AIForm
 * reads it), read on the input's range; inputs with no output read 0. Versions read 1. Any other
 * case (a ring or IP with no such module, a stopped ring, a channel or value out of range)
 * returns -1. */
#include <stdint.h>

#define RINGS 2
#define IPS 2
#define A204 0xD5
#define A222 0xD4

typedef struct {
    uint8_t type;               /* slave type as _mnet_get_slave_type reads it; 0: no module */
    int out[4];                 /* output codes */
    uint8_t gain, mode;         /* A222 input gain and type */
} Slave;

static Slave net[RINGS][IPS] = { { { .type = A204 }, { .type = A222 } } };
static int started[RINGS];

static Slave *at(uint16_t ring, uint16_t ip)
{
    if (ring >= RINGS || !started[ring] || ip >= IPS || !net[ring][ip].type)
        return 0;
    return &net[ring][ip];
}

static Slave *module(uint16_t ring, uint16_t ip, uint8_t type)
{
    Slave *s = at(ring, ip);
    return s && s->type == type ? s : 0;
}

short _l122_open(uint16_t *existcards)
{
    *existcards = 1;
    return 0;
}

short _mnet_set_ring_config(uint16_t ring, uint16_t baud)
{
    return ring < RINGS && baud < 4 ? 0 : -1;
}

short _mnet_reset_ring(uint16_t ring)
{
    if (ring >= RINGS)
        return -1;
    started[ring] = 0;
    return 0;
}

short _mnet_start_ring(uint16_t ring)
{
    if (ring >= RINGS)
        return -1;
    started[ring] = 1;
    return 0;
}

short _mnet_get_ring_status(uint16_t ring, uint16_t *status)
{
    if (ring >= RINGS)
        return -1;
    *status = started[ring];
    return 0;
}

short _mnet_get_ring_active_table(uint16_t ring, uint32_t *table)
{
    uint16_t ip;
    if (ring >= RINGS)
        return -1;
    table[0] = table[1] = 0;
    for (ip = 0; ip < IPS; ip++)
        if (at(ring, ip))
            table[ip / 32] |= 1u << ip % 32;
    return 0;
}

short _mnet_get_slave_type(uint16_t ring, uint16_t ip, uint8_t *type)
{
    Slave *s = at(ring, ip);
    if (!s)
        return -1;
    *type = s->type;
    return 0;
}

short _mnet_a204_initial(uint16_t ring, uint16_t ip)
{
    return module(ring, ip, A204) ? 0 : -1;
}

short _mnet_a204_get_firmware_version(uint16_t ring, uint16_t ip, uint16_t *ver)
{
    if (!module(ring, ip, A204))
        return -1;
    *ver = 1;
    return 0;
}

/* Sets output ch of module s (none: 0) to code val, which must lie within lo..hi. */
static short set_output(Slave *s, uint16_t ch, int val, int lo, int hi)
{
    if (!s || ch >= 4 || val < lo || val > hi)
        return -1;
    s->out[ch] = val;
    return 0;
}

short _mnet_a204_set_analog_output_value(uint16_t ring, uint16_t ip, uint16_t ch, int16_t val)
{
    return set_output(module(ring, ip, A204), ch, val, -32768, 32767);
}

short _mnet_a204_set_analog_output(uint16_t ring, uint16_t ip, uint16_t ch, double volt)
{
    if (volt < -10 || volt > 10)
        return -1;
    return set_output(module(ring, ip, A204), ch, (int)(volt * 65535 / 20), -32768, 32767);
}

/* Not a driver call: the tests read an A204 output's code back with it (the program has none).
 * It gives the code of output ch of the A204 at ring and ip, or 0 where there is none. */
int stub_a204_output(uint16_t ring, uint16_t ip, uint16_t ch)
{
    Slave *s = module(ring, ip, A204);
    return s && ch < 4 ? s->out[ch] : 0;
}

short _mnet_a222_initial(uint16_t ring, uint16_t ip)
{
    return module(ring, ip, A222) ? 0 : -1;
}

static short a222_version(uint16_t ring, uint16_t ip, uint16_t *ver)
{
    if (!module(ring, ip, A222))
        return -1;
    *ver = 1;
    return 0;
}

short _mnet_a222_get_adc_version(uint16_t ring, uint16_t ip, uint16_t *ver)
{
    return a222_version(ring, ip, ver);
}

short _mnet_a222_get_fpga_version(uint16_t ring, uint16_t ip, uint16_t *ver)
{
    return a222_version(ring, ip, ver);
}

/* Sampling stops and starts around a change of input gain or type; the stand-in's inputs follow
 * its outputs either way. */
short _mnet_a222_stop_analog_input(uint16_t ring, uint16_t ip)
{
    return module(ring, ip, A222) ? 0 : -1;
}

short _mnet_a222_start_analog_input(uint16_t ring, uint16_t ip)
{
    return module(ring, ip, A222) ? 0 : -1;
}

short _mnet_a222_set_analog_input_gain(uint16_t ring, uint16_t ip, uint8_t gain)
{
    Slave *s = module(ring, ip, A222);
    if (!s || gain > 2)
        return -1;
    s->gain = gain;
    return 0;
}

short _mnet_a222_set_analog_input_type(uint16_t ring, uint16_t ip, uint8_t type)
{
    Slave *s = module(ring, ip, A222);
    if (!s || type > 1)
        return -1;
    s->mode = type;
    return 0;
}

short _mnet_a222_set_analog_output_value(uint16_t ring, uint16_t ip, uint16_t ch, int val)
{
    return set_output(module(ring, ip, A222), ch, val, 0, 4095);
}

short _mnet_a222_set_analog_output(uint16_t ring, uint16_t ip, uint16_t ch, double volt)
{
    if (volt < 0 || volt > 10)
        return -1;
    return set_output(module(ring, ip, A222), ch, (int)(volt * 4095 / 10 + 0.5), 0, 4095);
}

/* The code on input n: that of the output wired to it, or 0. */
static uint16_t a222_input(const Slave *s, int n)
{
    int ch = s->mode ? (n % 2 ? -1 : n / 2) : n;
    return ch >= 0 && ch < 4 ? s->out[ch] : 0;
}

short _mnet_a222_get_analog_input_value_all(uint16_t ring, uint16_t ip, uint16_t *val)
{
    Slave *s = module(ring, ip, A222);
    int n;
    if (!s)
        return -1;
    for (n = 0; n < 8; n++)
        val[n] = a222_input(s, n);
    return 0;
}

short _mnet_a222_get_analog_input_all(uint16_t ring, uint16_t ip, double *data)
{
    static const double full[] = { 10, 0.5, 20 };
    Slave *s = module(ring, ip, A222);
    int n;
    if (!s)
        return -1;
    for (n = 0; n < 8; n++)
        data[n] = a222_input(s, n) * full[s->gain] / 4095;
    return 0;
}
