MCS = mcs -r:System.Web.dll

bin/SampleControls.dll: src/*.cs
	mkdir -p bin
	$(MCS) -t:library -out:$@ src/*.cs

test: bin/SampleControls.dll
	$(MCS) -r:$< -out:bin/Tests.exe tests/*.cs
	mono bin/Tests.exe

example: bin/SampleControls.dll
	$(MCS) -r:$< -out:bin/Example.exe example/*.cs

.PHONY: test example
