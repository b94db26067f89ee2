RUN = LD_LIBRARY_PATH=$(CURDIR)/stubs dotnet run

stubs/libkernel32.so: stubs/kernel32.c
	gcc -shared -fPIC -o $@ $< `pkg-config --cflags --libs glib-2.0`

test: stubs/libkernel32.so
	$(RUN) tests/Tests.cs

example: stubs/libkernel32.so
	@$(RUN) example/Example.cs -- $(ARGS)
