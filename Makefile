EXE = src/bin/Debug/net48/xColorScheme.exe
STUB = stubs/libuser32.dll.so
export LD_LIBRARY_PATH := $(CURDIR)/stubs:$(LD_LIBRARY_PATH)

$(STUB): stubs/user32.c
	gcc -shared -fPIC -o $@ $< -lX11

build: $(STUB)
	dotnet build src

test: $(STUB)
	xvfb-run -a -s "-screen 0 1280x1024x24" dotnet test tests --blame-hang-timeout 1m

run: build
	mono $(EXE)

.PHONY: build test run
