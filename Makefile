# Builds the solution with Mono's xbuild; see README.md.
XBUILD = xbuild /nologo /verbosity:minimal
TESTBIN = tests/Reestr.Tests/bin
REGRUN = $(HOME)/.mono/registry/CurrentUser/software/microsoft/windows/currentversion/run

# resgen loads the stand-in's types that Form1.resx holds.
all:
	MONO_PATH=$(CURDIR)/stubs/DevExpress/bin $(XBUILD) Reestr.sln

# The tests run from their output folder, which then stands as the program's folder (reestr.exe, its
# Defaults and Layout), with a HOME of their own for the settings and the registry.
test: all
	mkdir -p $(TESTBIN)/Layout && cp Reestr/bin/Layout/*.lyt.xml $(TESTBIN)/Layout
	cp -r Reestr/bin/Defaults /usr/lib/nunit/nunit-console.exe* $(TESTBIN)
	rm -rf $(TESTBIN)/home && mkdir -p $(TESTBIN)/home
	cd $(TESTBIN) && HOME=$(CURDIR)/$(TESTBIN)/home MONO_IOMAP=all xvfb-run -a mono nunit-console.exe -nologo -noshadow -apartment=STA Reestr.Tests.dll; \
	python3 -c "import xml.etree.ElementTree as E; r=E.parse('TestResult.xml').getroot(); t=int(r.get('total')); f=int(r.get('failures'))+int(r.get('errors')); print('%d passed, %d failed' % (t-f, f)); exit(1 if f or t == 0 else 0)"

run: all
	mkdir -p "$(REGRUN)"
	cd Reestr/bin && MONO_IOMAP=all mono reestr.exe

.PHONY: all test run
