CS = mcs -sdk:4.8 -r:System.Windows.Forms.dll -r:System.Drawing.dll

bin/Tunidrone.exe: src/*.cs stubs/kernel32.c App.config
	mkdir -p bin
	$(CS) -target:winexe -out:$@ src/*.cs
	cc -shared -fPIC -o bin/libkernel32.so stubs/kernel32.c
	cp App.config bin/Tunidrone.exe.config

test: bin/Tunidrone.exe
	$(CS) -r:bin/Tunidrone.exe -out:bin/Tests.exe tests/*.cs
	xvfb-run -a mono bin/Tests.exe

run: bin/Tunidrone.exe
	mono bin/Tunidrone.exe

.PHONY: test run
