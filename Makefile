# StorageLib pour le profil .NET 4.x, avec mcs de Mono
export MONO_IOMAP=all

bin/StorageLib.dll: src/Storage.cs
	mkdir -p bin
	mcs -t:library -r:System.Windows.Forms -r:System.Runtime.Serialization.Formatters.Soap -out:$@ $<

bin/%.exe: bin/StorageLib.dll
	mcs -r:$< -out:$@ $(filter %.cs,$^)
bin/tests.exe: tests/StorageTests.cs
bin/example.exe: example/Example.cs

test: bin/tests.exe
	cd bin && mono tests.exe
run: bin/example.exe
	cd bin && mono example.exe $(ARGS)
.PHONY: test run
