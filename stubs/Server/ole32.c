/* Stand-in for the COM runtime's activation (ole32): CoCreateInstance asks the class factory
   that the stand-in server registered for the object of a CLSID. */
typedef void *(*ClassFactory)(const void *clsid);

static ClassFactory m_Factory;

void SetClassFactory(ClassFactory factory)
{
   m_Factory = factory;
}

int CoCreateInstance(const void *clsid, void *outer, unsigned context, const void *iid, void **ppv)
{
   *ppv = m_Factory ? m_Factory(clsid) : 0;
   return *ppv ? 0 : (int)0x80040154; /* REGDB_E_CLASSNOTREG */
}
