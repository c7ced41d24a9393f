namespace org.WELTAVEX {
}
