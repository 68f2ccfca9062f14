# build: the app (with the chart stand-in) and the device stand-in; test: the tests under Xvfb;
# run: the program on the device stand-in.
APP = src/maAccuMeterNet/bin/Debug/maAccuMeterNet.exe
DEVICE = stubs/build/libhidapi-hidraw.so.0

.PHONY: build test run

build:
	xbuild /nologo /v:minimal src/maAccuMeterNet/maAccuMeterNet.csproj
	mkdir -p stubs/build
	cc -shared -fPIC -o $(DEVICE) stubs/maAccuMeter_device.c

test: build
	LD_LIBRARY_PATH=$(CURDIR)/stubs/build xvfb-run -a dotnet test tests/maAccuMeterNet.Tests

run: build
	LD_LIBRARY_PATH=$(CURDIR)/stubs/build mono $(APP)
