/*
 * Stand-in for one maAccuMeter plugged in: a libhidapi-hidraw.so.0 of its own with just the hidapi
 * calls that CUsbDriver makes. The build compiles it; the run and test commands put it first on
 * LD_LIBRARY_PATH in place of the real hidapi.
 *
 * Feature report 0: byte 1 the value type, byte 2 = 1 sets the value in bytes 3-4 (MSB first),
 * byte 2 = 0 selects the type for the next read, which returns MSB in byte 1 and LSB in byte 2.
 * Each channel holds a plain battery: Va starts at 1300 mV and falls 1 mV for each 10 mAh drawn,
 * and Vb = Va - current across the 1 Ohm sense resistor.
 */
#include <hidapi/hidapi.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>
#include <wchar.h>

/* value types, as frmMain's eReport0Type numbers them */
enum { TYPE_VOLT1A = 5, TYPE_VOLT1B, TYPE_CURRENT1, TYPE_VOLT2A, TYPE_VOLT2B, TYPE_CURRENT2 };

#define PATH "maAccuMeter"
#define START_MV 1300

struct hid_device_ { int unused; };

static struct hid_device_ device;
static unsigned short values[TYPE_CURRENT2 + 1];
static unsigned char selected;
static double drawn_mah[2];
static struct timespec last;

/* draws each channel's current over the time since the last report */
static void discharge(void)
{
	struct timespec now;
	clock_gettime(CLOCK_MONOTONIC, &now);
	if (last.tv_sec) {
		double hours = (now.tv_sec - last.tv_sec + (now.tv_nsec - last.tv_nsec) / 1e9) / 3600;
		drawn_mah[0] += values[TYPE_CURRENT1] * hours;
		drawn_mah[1] += values[TYPE_CURRENT2] * hours;
	}
	last = now;
}

static unsigned short volts(int channel, int behind_resistor)
{
	int va = START_MV - (int)(drawn_mah[channel] / 10);
	int v = behind_resistor ? va - values[channel ? TYPE_CURRENT2 : TYPE_CURRENT1] : va;
	return v > 0 ? v : 0;
}

struct hid_device_info *hid_enumerate(unsigned short vendor_id, unsigned short product_id)
{
	if (vendor_id != 0x16c0 || product_id != 0x05df)
		return NULL;
	struct hid_device_info *info = calloc(1, sizeof *info);
	info->path = strdup(PATH);
	info->vendor_id = vendor_id;
	info->product_id = product_id;
	info->manufacturer_string = wcsdup(L"tortavex.biz");
	info->product_string = wcsdup(L"maAccuMeter");
	return info;
}

void hid_free_enumeration(struct hid_device_info *devs)
{
	while (devs) {
		struct hid_device_info *next = devs->next;
		free(devs->path);
		free(devs->manufacturer_string);
		free(devs->product_string);
		free(devs);
		devs = next;
	}
}

hid_device *hid_open_path(const char *path)
{
	return strcmp(path, PATH) == 0 ? &device : NULL;
}

int hid_send_feature_report(hid_device *dev, const unsigned char *data, size_t length)
{
	if (dev != &device || length < 5 || data[1] < 1 || data[1] > TYPE_CURRENT2)
		return -1;
	discharge();
	if (data[2] == 1)
		values[data[1]] = data[3] * 256 + data[4];
	else
		selected = data[1];
	return (int)length;
}

int hid_get_feature_report(hid_device *dev, unsigned char *data, size_t length)
{
	if (dev != &device || length < 3)
		return -1;
	discharge();
	unsigned short value;
	switch (selected) {
	case TYPE_VOLT1A: value = volts(0, 0); break;
	case TYPE_VOLT1B: value = volts(0, 1); break;
	case TYPE_VOLT2A: value = volts(1, 0); break;
	case TYPE_VOLT2B: value = volts(1, 1); break;
	default: value = values[selected];
	}
	data[1] = value / 256;
	data[2] = value % 256;
	return 3;
}
