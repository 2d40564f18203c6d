# Builds the solution with Mono's xbuild; see README.md.
XBUILD = xbuild /nologo /verbosity:minimal
TESTS = tests/Reestr.Tests/bin/Reestr.Tests.dll
REGRUN = $(HOME)/.mono/registry/CurrentUser/software/microsoft/windows/currentversion/run

# resgen loads the stand-in's types that Form1.resx holds.
all:
	MONO_PATH=$(CURDIR)/stubs/DevExpress/bin $(XBUILD) Reestr.sln

test: all
	mkdir -p "$(REGRUN)"
	cd tests/Reestr.Tests/bin && MONO_IOMAP=all xvfb-run -a nunit-console -nologo -noshadow Reestr.Tests.dll; \
	python3 -c "import xml.etree.ElementTree as E; r=E.parse('TestResult.xml').getroot(); t=int(r.get('total')); f=int(r.get('failures'))+int(r.get('errors')); print('%d passed, %d failed' % (t-f, f)); exit(1 if f or t == 0 else 0)"

run: all
	mkdir -p "$(REGRUN)"
	cd 001_Reestr/bin && MONO_IOMAP=all mono reestr.exe

.PHONY: all test run
